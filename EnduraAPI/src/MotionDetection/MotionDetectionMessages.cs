namespace EnduraAPI.MotionDetection {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMDRegions", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMDRegionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMDRegionsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMDRegionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMDRegions", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class SetMDRegionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMDRegionsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class SetMDRegionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearMDRegions", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class ClearMDRegionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearMDRegionsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class ClearMDRegionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlarmState", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetAlarmStateRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlarmStateResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetAlarmStateResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMDConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class SetMDConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMDConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class SetMDConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMDConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMDConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMDConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMDConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGridSize", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetGridSizeRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGridSizeResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetGridSizeResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxSensitivity", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMaxSensitivityRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxSensitivityResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMaxSensitivityResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxRegions", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMaxRegionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxRegionsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetMaxRegionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnabled", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetEnabledRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnabledResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class GetEnabledResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEnabled", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class SetEnabledRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEnabledResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionDetection:1", IsWrapped=true)]
    public partial class SetEnabledResponse {
    }
}
