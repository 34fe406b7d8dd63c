namespace EnduraAPI.MotionRegionConfiguration {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionList", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class GetRegionListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionListResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class GetRegionListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class GetRegionConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class GetRegionConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRegionConfiguration", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class SetRegionConfigurationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRegionConfigurationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class SetRegionConfigurationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearRegion", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class ClearRegionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearRegionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", IsWrapped=true)]
    public partial class ClearRegionResponse {
    }
}
