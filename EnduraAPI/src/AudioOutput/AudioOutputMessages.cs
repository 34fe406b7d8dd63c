namespace EnduraAPI.AudioOutput {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Query", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class QueryRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class QueryResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Connect", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class ConnectRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConnectResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class ConnectResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Disconnect", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class DisconnectRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DisconnectResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class DisconnectResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshSession", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class RefreshSessionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshSessionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class RefreshSessionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveSessions", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetActiveSessionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveSessionsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetActiveSessionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveSessionIds", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetActiveSessionIdsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveSessionIdsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetActiveSessionIdsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionParameters", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetSessionParametersRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionParametersResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetSessionParametersResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetStreamPriority", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class SetStreamPriorityRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetStreamPriorityResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class SetStreamPriorityResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStreamPriority", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetStreamPriorityRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStreamPriorityResponse", WrapperNamespace="urn:schemas-dranetia-com:service:AudioOutput:1", IsWrapped=true)]
    public partial class GetStreamPriorityResponse {
    }
}
