namespace EnduraAPI.MotionRegionConfiguration {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1", ConfigurationName="MotionRegionConfiguration.MotionRegionConfigurationPortType")]
    public interface MotionRegionConfigurationPortType {
        
        // CODEGEN: Generating message contract since the operation GetRegionList is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1#GetRegionList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="regionList")]
        GetRegionListResponse GetRegionList(GetRegionListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRegionConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1#GetRegionConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        GetRegionConfigurationResponse GetRegionConfiguration(GetRegionConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation SetRegionConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1#SetRegionConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetRegionConfigurationResponse SetRegionConfiguration(SetRegionConfigurationRequest request);
        
        // CODEGEN: Generating message contract since the operation ClearRegion is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionRegionConfiguration:1#ClearRegion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ClearRegionResponse ClearRegion(ClearRegionRequest request);
    }
}
