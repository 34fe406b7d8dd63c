#pragma warning disable 1591

namespace EnduraAPI.AudioOutput {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EVENT-URN", Namespace="urn:schemas-dranetia-com:service:AudioOutput:1")]
    public enum EVENTURN {
        
        /// <remarks/>
        AlarmRecord,
        
        /// <remarks/>
        MotionRecord,
        
        /// <remarks/>
        TimedRecord,
        
        /// <remarks/>
        MarkRecord,
        
        /// <remarks/>
        AllRecord,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:AudioOutput:1", ConfigurationName="AudioOutput.AudioOutputPortType")]
    public interface AudioOutputPortType {

        // CODEGEN: Generating message contract since the operation Query is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamCatalog")]
        QueryResponse Query(QueryRequest request);

        // CODEGEN: Generating message contract since the operation Connect is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#Connect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ConnectResponse Connect(ConnectRequest request);

        // CODEGEN: Generating message contract since the operation Disconnect is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#Disconnect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DisconnectResponse Disconnect(DisconnectRequest request);

        // CODEGEN: Generating message contract since the operation RefreshSession is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#RefreshSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RefreshSessionResponse RefreshSession(RefreshSessionRequest request);

        // CODEGEN: Generating message contract since the operation GetActiveSessions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#GetActiveSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="activeSessions")]
        GetActiveSessionsResponse GetActiveSessions(GetActiveSessionsRequest request);

        // CODEGEN: Generating message contract since the operation GetActiveSessionIds is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#GetActiveSessionIds", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="sessionIds")]
        GetActiveSessionIdsResponse GetActiveSessionIds(GetActiveSessionIdsRequest request);

        // CODEGEN: Generating message contract since the operation GetSessionParameters is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#GetSessionParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamParameters")]
        GetSessionParametersResponse GetSessionParameters(GetSessionParametersRequest request);

        // CODEGEN: Generating message contract since the operation SetStreamPriority is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#SetStreamPriority", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetStreamPriorityResponse SetStreamPriority(SetStreamPriorityRequest request);

        // CODEGEN: Generating message contract since the operation GetStreamPriority is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:AudioOutput:1#GetStreamPriority", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamCatalog")]
        GetStreamPriorityResponse GetStreamPriority(GetStreamPriorityRequest request);
    }
}
#pragma warning restore 1591
