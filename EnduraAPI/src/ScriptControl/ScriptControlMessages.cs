namespace EnduraAPI.ScriptControl {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BeginScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class BeginScriptRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:ScriptControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scriptName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BeginScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class BeginScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EndScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class EndScriptRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:ScriptControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scriptName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EndScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class EndScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class CancelScriptRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class CancelScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class DeleteScriptRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:ScriptControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scriptName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class DeleteScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryScripts", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class QueryScriptsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryScriptsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class QueryScriptsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class ExecuteScriptRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:ScriptControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scriptName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class ExecuteScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HaltScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class HaltScriptRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HaltScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class HaltScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class UploadScriptRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class UploadScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadScript", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class DownloadScriptRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadScriptResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class DownloadScriptResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetScriptOwner", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class SetScriptOwnerRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetScriptOwnerResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class SetScriptOwnerResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryActions", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class QueryActionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryActionsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:ScriptControl:1", IsWrapped=true)]
    public partial class QueryActionsResponse {
    }
}
