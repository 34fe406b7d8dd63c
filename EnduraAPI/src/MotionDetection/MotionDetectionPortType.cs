#pragma warning disable 1591

namespace EnduraAPI.MotionDetection {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:MotionDetection:1", ConfigurationName="MotionDetection.MotionDetectionPortType")]
    public interface MotionDetectionPortType {

        // CODEGEN: Generating message contract since the operation GetMDRegions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#GetMDRegions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="regionList")]
        GetMDRegionsResponse GetMDRegions(GetMDRegionsRequest request);

        // CODEGEN: Generating message contract since the operation SetMDRegions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#SetMDRegions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetMDRegionsResponse SetMDRegions(SetMDRegionsRequest request);

        // CODEGEN: Generating message contract since the operation ClearMDRegions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#ClearMDRegions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ClearMDRegionsResponse ClearMDRegions(ClearMDRegionsRequest request);

        // CODEGEN: Generating message contract since the operation GetAlarmState is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#GetAlarmState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="alarmState")]
        GetAlarmStateResponse GetAlarmState(GetAlarmStateRequest request);

        // CODEGEN: Generating message contract since the operation SetMDConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#SetMDConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetMDConfigurationResponse SetMDConfiguration(SetMDConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation GetMDConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#GetMDConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="mdConfig")]
        GetMDConfigurationResponse GetMDConfiguration(GetMDConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation ResetMDConfiguration is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#ResetMDConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ResetMDConfiguration();

        // CODEGEN: Generating message contract since the operation GetGridSize is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#GetGridSize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="rows")]
        GetGridSizeResponse GetGridSize(GetGridSizeRequest request);

        // CODEGEN: Generating message contract since the operation GetMaxSensitivity is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#GetMaxSensitivity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="maxSensitivity")]
        GetMaxSensitivityResponse GetMaxSensitivity(GetMaxSensitivityRequest request);

        // CODEGEN: Generating message contract since the operation GetMaxRegions is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#GetMaxRegions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="maxRegions")]
        GetMaxRegionsResponse GetMaxRegions(GetMaxRegionsRequest request);

        // CODEGEN: Generating message contract since the operation GetEnabled is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#GetEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="enabled")]
        GetEnabledResponse GetEnabled(GetEnabledRequest request);

        // CODEGEN: Generating message contract since the operation SetEnabled is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MotionDetection:1#SetEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetEnabledResponse SetEnabled(SetEnabledRequest request);
    }
}
#pragma warning restore 1591
