namespace EnduraAPI.DranetiaConfiguration {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", ConfigurationName="DranetiaConfiguration.DranetiaConfigurationPortType")]
    public interface DranetiaConfigurationPortType {
        
        // CODEGEN: Generating message contract since the operation GetLocation is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#GetLocation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="location")]
        GetLocationResponse GetLocation(GetLocationRequest request);
        
        // CODEGEN: Generating message contract since the operation SetDescription is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#SetDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetDescriptionResponse SetDescription(SetDescriptionRequest request);
        
        // CODEGEN: Generating message contract since the operation SetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#SetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        SetConfigurationResponse SetConfiguration(SetConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation ResetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#ResetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        void ResetConfiguration();
        
        // CODEGEN: Generating message contract since the operation Restart is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#Restart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        RestartResponse Restart(RestartRequest request);
        
        // CODEGEN: Generating message contract since the operation GetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#GetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="dranetiaConfig")]
        GetConfigurationResponse GetConfiguration(GetConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation GetModelName is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#GetModelName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="modelName")]
        GetModelNameResponse GetModelName(GetModelNameRequest request);
        
        // CODEGEN: Generating message contract since the operation GetModelNumber is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#GetModelNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="modelNumber")]
        GetModelNumberResponse GetModelNumber(GetModelNumberRequest request);
        
        // CODEGEN: Generating message contract since the operation ResetSecurity is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#ResetSecurity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        ResetSecurityResponse ResetSecurity(ResetSecurityRequest request);
        
        // CODEGEN: Generating message contract since the operation ResetSynced is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#ResetSynced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        ResetSyncedResponse ResetSynced(ResetSyncedRequest request);
        
        // CODEGEN: Generating message contract since the operation IsRegistered is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:DranetiaConfiguration:1#IsRegistered", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Port))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="isRegistered")]
        IsRegisteredResponse IsRegistered(IsRegisteredRequest request);
    }
}
