namespace EnduraAPI.WindowBlankingConfiguration {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEnabled", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class SetEnabledRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEnabledResponse", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class SetEnabledResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanEnable", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class CanEnableRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanEnableResponse", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class CanEnableResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsEnabled", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class IsEnabledRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsEnabledResponse", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class IsEnabledResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaximumScreenCoverage", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class GetMaximumScreenCoverageRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaximumScreenCoverageResponse", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class GetMaximumScreenCoverageResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRegion", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class DeleteRegionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRegionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class DeleteRegionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScreenRectangleRegionList", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class GetScreenRectangleRegionListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScreenRectangleRegionListResponse", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class GetScreenRectangleRegionListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateOrAddScreenRectangleRegion", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class UpdateOrAddScreenRectangleRegionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateOrAddScreenRectangleRegionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:WindowBlankingConfiguration:1", IsWrapped=true)]
    public partial class UpdateOrAddScreenRectangleRegionResponse {
    }
}
