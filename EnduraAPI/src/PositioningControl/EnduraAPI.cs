#pragma warning disable 1591
using VideoObject = MELSALIN.Video.Extensions.VideoObject;
using EnduraAPI.Endura;

namespace EnduraAPI.PositioningControl {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", ConfigurationName="PositioningControl.PositioningControlPortType")]
    public interface PositioningControlPortType {
        
        // CODEGEN: Generating message contract since the operation GetPosition is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#GetPosition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="position")]
        GetPositionResponse GetPosition(GetPositionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetPositionEventInterval is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#GetPositionEventInterval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="positionEventInterval")]
        GetPositionEventIntervalResponse GetPositionEventInterval(GetPositionEventIntervalRequest request);
        
        // CODEGEN: Generating message contract since the operation GetPositionLimits is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#GetPositionLimits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="positionLimits")]
        GetPositionLimitsResponse GetPositionLimits(GetPositionLimitsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVelocity is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#GetVelocity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="velocity")]
        GetVelocityResponse GetVelocity(GetVelocityRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVelocityLimits is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#GetVelocityLimits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="velocityLimits")]
        GetVelocityLimitsResponse GetVelocityLimits(GetVelocityLimitsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVelocityURL is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#GetVelocityURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="velocityURL")]
        GetVelocityURLResponse GetVelocityURL(GetVelocityURLRequest request);
        
        // CODEGEN: Generating message contract since the operation InitializePosition is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#InitializePosition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        InitializePositionResponse InitializePosition(InitializePositionRequest request);
        
        // CODEGEN: Generating message contract since the operation SetPosition is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#SetPosition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetPositionResponse SetPosition(SetPositionRequest request);
        
        // CODEGEN: Generating message contract since the operation SetPositionEventInterval is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#SetPositionEventInterval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetPositionEventIntervalResponse SetPositionEventInterval(SetPositionEventIntervalRequest request);
        
        // CODEGEN: Generating message contract since the operation SetPositionLimits is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#SetPositionLimits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetPositionLimitsResponse SetPositionLimits(SetPositionLimitsRequest request);
        
        // CODEGEN: Generating message contract since the operation SetVelocity is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#SetVelocity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetVelocityResponse SetVelocity(SetVelocityRequest request);
        
        // CODEGEN: Generating message contract since the operation SetVelocityLimits is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#SetVelocityLimits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetVelocityLimitsResponse SetVelocityLimits(SetVelocityLimitsRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewObject is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:PositioningControl:1#ViewObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ViewObjectResponse ViewObject(ViewObjectRequest request);
    }
}
namespace EnduraAPI.RelayArrayConfiguration {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", ConfigurationName="RelayArrayConfiguration.RelayArrayConfigurationPortType")]
    public interface RelayArrayConfigurationPortType {
        
        // CODEGEN: Generating message contract since the operation GetArraySize is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1#GetArraySize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="size")]
        GetArraySizeResponse GetArraySize(GetArraySizeRequest request);
        
        // CODEGEN: Generating message contract since the operation GetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1#GetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="relayConfig")]
        GetConfigurationResponse GetConfiguration(GetConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRelayStates is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1#GetRelayStates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="relayStates")]
        GetRelayStatesResponse GetRelayStates(GetRelayStatesRequest request);
        
        // CODEGEN: Generating message contract since the operation ResetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1#ResetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ResetConfigurationResponse ResetConfiguration(ResetConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation SetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1#SetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetConfigurationResponse SetConfiguration(SetConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation TriggerRelay is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1#TriggerRelay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TriggerRelayResponse TriggerRelay(TriggerRelayRequest request);
    }
}
namespace EnduraAPI.ScriptControl {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:ScriptControl:1", ConfigurationName="ScriptControl.ScriptControlPortType")]
    public interface ScriptControlPortType {
        
        // CODEGEN: Generating message contract since the operation BeginScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#BeginScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BeginScriptResponse BeginScript(BeginScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation EndScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#EndScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EndScriptResponse EndScript(EndScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation CancelScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#CancelScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelScriptResponse CancelScript(CancelScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#DeleteScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteScriptResponse DeleteScript(DeleteScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryScripts is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#QueryScripts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="scriptList")]
        QueryScriptsResponse QueryScripts(QueryScriptsRequest request);
        
        // CODEGEN: Generating message contract since the operation ExecuteScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#ExecuteScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="pid")]
        ExecuteScriptResponse ExecuteScript(ExecuteScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation HaltScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#HaltScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        HaltScriptResponse HaltScript(HaltScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation UploadScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#UploadScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="scriptId")]
        UploadScriptResponse UploadScript(UploadScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadScript is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#DownloadScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="scriptURL")]
        DownloadScriptResponse DownloadScript(DownloadScriptRequest request);
        
        // CODEGEN: Generating message contract since the operation SetScriptOwner is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#SetScriptOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetScriptOwnerResponse SetScriptOwner(SetScriptOwnerRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryActions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:ScriptControl:1#QueryActions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        QueryActionsResponse QueryActions(QueryActionsRequest request);
    }
}
namespace EnduraAPI.StreamConfiguration {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:StreamConfiguration:1", ConfigurationName="StreamConfiguration.StreamConfigurationPortType")]
    public interface StreamConfigurationPortType {
        
        // CODEGEN: Generating message contract since the operation GetStreamCount is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#GetStreamCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamCount")]
        GetStreamCountResponse GetStreamCount(GetStreamCountRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCurrentConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#GetCurrentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        GetCurrentConfigurationResponse GetCurrentConfiguration(GetCurrentConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryOptions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#QueryOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        QueryOptionsResponse QueryOptions(QueryOptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveSettings is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#SaveSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SaveSettingsResponse SaveSettings(SaveSettingsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAllSettings is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#GetAllSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamSettingsList")]
        GetAllSettingsResponse GetAllSettings(GetAllSettingsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAllCurrentConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#GetAllCurrentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        GetAllCurrentConfigurationResponse GetAllCurrentConfiguration(GetAllCurrentConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryAllOptions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#QueryAllOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        QueryAllOptionsResponse QueryAllOptions(QueryAllOptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveAllSettings is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamConfiguration:1#SaveAllSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SaveAllSettingsResponse SaveAllSettings(SaveAllSettingsRequest request);
    }
}
namespace EnduraAPI.StreamControl {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:StreamControl:1", ConfigurationName="StreamControl.StreamControlPortType")]
    public interface StreamControlPortType {
        
        // CODEGEN: Generating message contract since the operation FrameAdvance is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#FrameAdvance", ReplyAction="*")]
        FrameAdvanceResponse FrameAdvance(FrameAdvanceRequest request);
        
        // CODEGEN: Generating message contract since the operation FrameReverse is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#FrameReverse", ReplyAction="*")]
        FrameReverseResponse FrameReverse(FrameReverseRequest request);
        
        // CODEGEN: Generating message contract since the operation MarkEvent is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#MarkEvent", ReplyAction="*")]
        MarkEventResponse MarkEvent(MarkEventRequest request);
        
        // CODEGEN: Generating message contract since the operation Play is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#Play", ReplyAction="*")]
        PlayResponse Play(PlayRequest request);
        
        // CODEGEN: Generating message contract since the operation Pause is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#Pause", ReplyAction="*")]
        PauseResponse Pause(PauseRequest request);
        
        // CODEGEN: Generating message contract since the operation Reverse is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#Reverse", ReplyAction="*")]
        ReverseResponse Reverse(ReverseRequest request);
        
        // CODEGEN: Generating message contract since the operation Seek is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#Seek", ReplyAction="*")]
        SeekResponse Seek(SeekRequest request);
        
        // CODEGEN: Generating message contract since the operation SeekEvent is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamControl:1#SeekEvent", ReplyAction="*")]
        SeekEventResponse SeekEvent(SeekEventRequest request);
    }
}
namespace EnduraAPI.StreamDiscovery {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:StreamDiscovery:1", ConfigurationName="StreamDiscovery.StreamDiscoveryPortType")]
    public interface StreamDiscoveryPortType {
        
        // CODEGEN: Generating message contract since the operation StreamQuery is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:StreamDiscovery:1#StreamQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="connectionList")]
        StreamQueryResponse StreamQuery(StreamQueryRequest request);
    }
}
namespace EnduraAPI.VideoInput {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:VideoInput:1", TypeName="DELETION-PRIORITY")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum DELETIONPRIORITY {
        
        /// <remarks/>
        DISCARD,
        
        /// <remarks/>
        LOW,
        
        /// <remarks/>
        MEDIUM,
        
        /// <remarks/>
        HIGH,
        
        /// <remarks/>
        LOCK,
        
        /// <remarks/>
        UNDEFINED,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:VideoInput:1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum RESOLUTIONS {
        
        /// <remarks/>
        SIF,
        
        /// <remarks/>
        QSIF,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2SIF")]
        Item2SIF,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4SIF")]
        Item4SIF,
        
        /// <remarks/>
        D1,
        
        /// <remarks/>
        CIF,
        
        /// <remarks/>
        QCIF,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2CIF")]
        Item2CIF,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4CIF")]
        Item4CIF,
        
        /// <remarks/>
        PALD1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:VideoInput:1", ConfigurationName="VideoInput.VideoInputPortType")]
    public interface VideoInputPortType {
        
        // CODEGEN: Generating message contract since the operation Query is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoInput:1#Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamCatalog")]
        QueryResponse Query(QueryRequest request);
        
        // CODEGEN: Generating message contract since the operation Connect is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoInput:1#Connect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ConnectResponse Connect(ConnectRequest request);
        
        // CODEGEN: Generating message contract since the operation Disconnect is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoInput:1#Disconnect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DisconnectResponse Disconnect(DisconnectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetActiveSessions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoInput:1#GetActiveSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="activeSessions")]
        GetActiveSessionsResponse GetActiveSessions(GetActiveSessionsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetActiveSessionIds is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoInput:1#GetActiveSessionIds", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="sessionIds")]
        GetActiveSessionIdsResponse GetActiveSessionIds(GetActiveSessionIdsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSessionParameters is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoInput:1#GetSessionParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamParameters")]
        GetSessionParametersResponse GetSessionParameters(GetSessionParametersRequest request);
    }
}
namespace EnduraAPI.VideoOutput {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:VideoOutput:1", ConfigurationName="VideoOutput.VideoOutputPortType")]
    public interface VideoOutputPortType {
        
        // CODEGEN: Generating message contract since the operation Query is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamCatalog")]
        QueryResponse Query(QueryRequest request);
        
        // CODEGEN: Generating message contract since the operation Connect is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#Connect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ConnectResponse Connect(ConnectRequest request);
        
        // CODEGEN: Generating message contract since the operation Disconnect is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#Disconnect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DisconnectResponse Disconnect(DisconnectRequest request);
        
        // CODEGEN: Generating message contract since the operation RefreshSession is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#RefreshSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RefreshSessionResponse RefreshSession(RefreshSessionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetActiveSessions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#GetActiveSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="activeSessions")]
        GetActiveSessionsResponse GetActiveSessions(GetActiveSessionsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetActiveSessionIds is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#GetActiveSessionIds", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="sessionIds")]
        GetActiveSessionIdsResponse GetActiveSessionIds(GetActiveSessionIdsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSessionParameters is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#GetSessionParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamParameters")]
        GetSessionParametersResponse GetSessionParameters(GetSessionParametersRequest request);
        
        // CODEGEN: Generating message contract since the operation SetStreamPriority is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#SetStreamPriority", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetStreamPriorityResponse SetStreamPriority(SetStreamPriorityRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStreamPriority is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:VideoOutput:1#GetStreamPriority", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="streamCatalog")]
        GetStreamPriorityResponse GetStreamPriority(GetStreamPriorityRequest request);
    }
}
namespace EnduraAPI.WindowBlankingConfiguration {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", ConfigurationName="WindowBlankingConfiguration.WindowBlankingConfigurationPortType")]
    public interface WindowBlankingConfigurationPortType {
        
        // CODEGEN: Generating message contract since the operation SetEnabled is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1#SetEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetEnabledResponse SetEnabled(SetEnabledRequest request);
        
        // CODEGEN: Generating message contract since the operation CanEnable is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1#CanEnable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="canEnable")]
        CanEnableResponse CanEnable(CanEnableRequest request);
        
        // CODEGEN: Generating message contract since the operation IsEnabled is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1#IsEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="enabled")]
        IsEnabledResponse IsEnabled(IsEnabledRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMaximumScreenCoverage is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1#GetMaximumScreenCoverage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="percentage")]
        GetMaximumScreenCoverageResponse GetMaximumScreenCoverage(GetMaximumScreenCoverageRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteRegion is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1#DeleteRegion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteRegionResponse DeleteRegion(DeleteRegionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetScreenRectangleRegionList is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1#GetScreenRectangleRegionL" +
            "ist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="regionList")]
        GetScreenRectangleRegionListResponse GetScreenRectangleRegionList(GetScreenRectangleRegionListRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateOrAddScreenRectangleRegion is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1#UpdateOrAddScreenRectang" +
            "leRegion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateOrAddScreenRectangleRegionResponse UpdateOrAddScreenRectangleRegion(UpdateOrAddScreenRectangleRegionRequest request);
    }
}
namespace Melsalin.EnduraAPI {



    public interface IEnduraHelper : System.IDisposable
    {


        EnduraCamera GetCamera(int camera);

        void Disconnect();

        void Learn(SystemManager vs, bool showUI);

        EnduraCamera GetCamera(string ipAddress, int inputSource);

        EnduraCamera GetCamera(string ipAddress, string cameraUDN);

        string Serialize();

        void DeSerialize(string data);
        System.Collections.Generic.IList<EnduraCamera> GetCameraNames();

        void InitializeCamera(int camera);

        void InitializeCamera(EnduraCamera camera);

        void InitializeCamera(string cameraData);

        void StartVideo();
        void SearchForVideo(System.DateTime dtStart, System.DateTime dtEnd, bool applyTimeZoneCorrection);

        void MarkEvent(System.DateTime startTime, System.DateTime endTime);

        void MarkEvent(System.DateTime startTime, System.DateTime endTime, string mark);

        string MarkEvent(int durationSeconds);

        string MarkEvent(int durationSeconds, string mark);

        void CameraPanTiltCommand(EnduraHelper.PTZCommand ptzCmd);

        void CameraLensCommand(EnduraHelper.LensCommand lensCmd);

        void CameraScriptCommand(EnduraHelper.ScriptCommand scriptCmd, int scriptNum);

        void Play();

        void Pause();

        void Start();

        void End();

        void ReversePlay();

        void ReversePlay(VideoObject.VideoSpeed speed);

        void Rewind(int skipSeconds);

        void Forward(int skipSeconds);

        void FastForward();

        void FastForward(VideoObject.VideoSpeed speed);

        void FrameAdvance();

        void FrameReverse();

        global::EnduraAPI.MediaBridge.FrameRateFPS CurrentFrameRate { get; }

        bool IsLive { get; }

        bool HasVideo { get; }

        bool IsPaused { get; }

        System.DateTime CurrentFrameTime { get; set; }

        EnduraHelper.AlarmFlags AlarmData { get; }

        EnduraCamera CurrentCamera { get; }

        string TransportUrl { get; }

        global::EnduraAPI.MediaBridge.VideoFormat VideoFormatType { get; set; }

        int PlaySpeed { get; }

        bool ForceUniCast { get; set; }

        int Brightness { get; set; }

        int Contrast { get; set; }

        void FillBuffer();
        
        event System.EventHandler VideoStopped;
    }
}
