namespace EnduraAPI.LensControl {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:LensControl:1", ConfigurationName="LensControl.LensControlPortType")]
    public interface LensControlPortType {
        
        // CODEGEN: Generating message contract since the operation AutoFocus is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#AutoFocus", ReplyAction="*")]
        AutoFocusResponse AutoFocus(AutoFocusRequest request);
        
        // CODEGEN: Generating message contract since the operation AutoIris is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#AutoIris", ReplyAction="*")]
        AutoIrisResponse AutoIris(AutoIrisRequest request);
        
        // CODEGEN: Generating message contract since the operation Focus is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#Focus", ReplyAction="*")]
        FocusResponse Focus(FocusRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMag is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#GetMag", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="magnification")]
        GetMagResponse GetMag(GetMagRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMaxAOV is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#GetMaxAOV", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="aovMax")]
        GetMaxAOVResponse GetMaxAOV(GetMaxAOVRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMaxDigitalMag is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#GetMaxDigitalMag", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="magnification")]
        GetMaxDigitalMagResponse GetMaxDigitalMag(GetMaxDigitalMagRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMaxMag is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#GetMaxMag", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="magnification")]
        GetMaxMagResponse GetMaxMag(GetMaxMagRequest request);
        
        // CODEGEN: Generating message contract since the operation GetMaxOpticalMag is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#GetMaxOpticalMag", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="magnification")]
        GetMaxOpticalMagResponse GetMaxOpticalMag(GetMaxOpticalMagRequest request);
        
        // CODEGEN: Generating message contract since the operation Iris is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#Iris", ReplyAction="*")]
        IrisResponse Iris(IrisRequest request);
        
        // CODEGEN: Generating message contract since the operation SetMag is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#SetMag", ReplyAction="*")]
        SetMagResponse SetMag(SetMagRequest request);
        
        // CODEGEN: Generating message contract since the operation SetMaxMag is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#SetMaxMag", ReplyAction="*")]
        SetMaxMagResponse SetMaxMag(SetMaxMagRequest request);
        
        // CODEGEN: Generating message contract since the operation Stop is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#Stop", ReplyAction="*")]
        void Stop();
        
        // CODEGEN: Generating message contract since the operation Zoom is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:LensControl:1#Zoom", ReplyAction="*")]
        ZoomResponse Zoom(ZoomRequest request);
    }
}
