namespace EnduraAPI.CameraConfiguration {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:CameraConfiguration:1", ConfigurationName="CameraConfiguration.CameraConfigurationPortType")]
    public interface CameraConfigurationPortType {

        // CODEGEN: Generating message contract since the operation GetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:CameraConfiguration:1#GetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cameraConfig")]
        GetConfigurationResponse GetConfiguration(GetConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation SetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:CameraConfiguration:1#SetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetConfigurationResponse SetConfiguration(SetConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation ResetConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:CameraConfiguration:1#ResetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ResetConfiguration();
    }
}
