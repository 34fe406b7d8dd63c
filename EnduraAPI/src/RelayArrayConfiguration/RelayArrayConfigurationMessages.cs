namespace EnduraAPI.RelayArrayConfiguration {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class GetConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelayStates", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class GetRelayStatesRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelayStatesResponse", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class GetRelayStatesResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class ResetConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class ResetConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class SetConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class SetConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TriggerRelay", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class TriggerRelayRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TriggerRelayResponse", WrapperNamespace="urn:schemas-dranetia-com:service:RelayArrayConfiguration:1", IsWrapped=true)]
    public partial class TriggerRelayResponse {
    }
}
