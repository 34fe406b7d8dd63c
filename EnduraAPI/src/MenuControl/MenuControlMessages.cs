namespace EnduraAPI.MenuControl {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HScroll", WrapperNamespace="urn:schemas-dranetia-com:service:MenuControl:1", IsWrapped=true)]
    public partial class HScrollRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HScrollResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MenuControl:1", IsWrapped=true)]
    public partial class HScrollResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VScroll", WrapperNamespace="urn:schemas-dranetia-com:service:MenuControl:1", IsWrapped=true)]
    public partial class VScrollRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VScrollResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MenuControl:1", IsWrapped=true)]
    public partial class VScrollResponse {
    }
}
