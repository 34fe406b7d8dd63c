namespace EnduraAPI.DranetiaConfiguration {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class SetConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class SetConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Restart", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class RestartRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestartResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class RestartResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DranetiaConfig dranetiaConfig;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModelName", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetModelNameRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModelNameResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetModelNameResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModelNumber", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetModelNumberRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModelNumberResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetModelNumberResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetSecurity", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class ResetSecurityRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetSecurityResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class ResetSecurityResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetSynced", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class ResetSyncedRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetSyncedResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class ResetSyncedResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsRegistered", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class IsRegisteredRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsRegisteredResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class IsRegisteredResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1")]
    public partial class ThreadPool {
    }
}
