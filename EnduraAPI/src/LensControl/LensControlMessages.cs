namespace EnduraAPI.LensControl {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AutoFocus", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class AutoFocusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:LensControl:1", Order=0)]
        public int state;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AutoFocusResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class AutoFocusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AutoIris", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class AutoIrisRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:LensControl:1", Order=0)]
        public int state;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AutoIrisResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class AutoIrisResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Focus", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class FocusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:LensControl:1", Order=0)]
        public uint direction;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FocusResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class FocusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMag", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMagRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMagResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMagResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxAOV", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxAOVRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxAOVResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxAOVResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxDigitalMag", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxDigitalMagRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxDigitalMagResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxDigitalMagResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxMag", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxMagRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxMagResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxMagResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxOpticalMag", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxOpticalMagRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxOpticalMagResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class GetMaxOpticalMagResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Iris", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class IrisRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:LensControl:1", Order=0)]
        public uint direction;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IrisResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class IrisResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMag", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class SetMagRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMagResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class SetMagResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMaxMag", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class SetMaxMagRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMaxMagResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class SetMaxMagResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Zoom", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class ZoomRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:LensControl:1", Order=0)]
        public uint direction;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ZoomResponse", WrapperNamespace="urn:schemas-dranetia-com:service:LensControl:1", IsWrapped=true)]
    public partial class ZoomResponse {
    }
}
