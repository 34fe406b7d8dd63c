namespace EnduraAPI.LensControl {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LensControlPortTypeClient : System.ServiceModel.ClientBase<LensControlPortType>, LensControlPortType {
        
        public LensControlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AutoFocusResponse LensControlPortType.AutoFocus(AutoFocusRequest request) {
            return base.Channel.AutoFocus(request);
        }
        
        public void AutoFocus(int state) {
            AutoFocusRequest inValue = new AutoFocusRequest();
            inValue.state = state;
            ((LensControlPortType)(this)).AutoFocus(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AutoIrisResponse LensControlPortType.AutoIris(AutoIrisRequest request) {
            return base.Channel.AutoIris(request);
        }
        
        public void AutoIris(int state) {
            AutoIrisRequest inValue = new AutoIrisRequest();
            inValue.state = state;
            ((LensControlPortType)(this)).AutoIris(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FocusResponse LensControlPortType.Focus(FocusRequest request) {
            return base.Channel.Focus(request);
        }
        
        public void Focus(uint direction) {
            FocusRequest inValue = new FocusRequest();
            inValue.direction = direction;
            ((LensControlPortType)(this)).Focus(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMagResponse LensControlPortType.GetMag(GetMagRequest request) {
            return base.Channel.GetMag(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMaxAOVResponse LensControlPortType.GetMaxAOV(GetMaxAOVRequest request) {
            return base.Channel.GetMaxAOV(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMaxDigitalMagResponse LensControlPortType.GetMaxDigitalMag(GetMaxDigitalMagRequest request) {
            return base.Channel.GetMaxDigitalMag(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMaxMagResponse LensControlPortType.GetMaxMag(GetMaxMagRequest request) {
            return base.Channel.GetMaxMag(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMaxOpticalMagResponse LensControlPortType.GetMaxOpticalMag(GetMaxOpticalMagRequest request) {
            return base.Channel.GetMaxOpticalMag(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IrisResponse LensControlPortType.Iris(IrisRequest request) {
            return base.Channel.Iris(request);
        }
        
        public void Iris(uint direction) {
            IrisRequest inValue = new IrisRequest();
            inValue.direction = direction;
            ((LensControlPortType)(this)).Iris(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMagResponse LensControlPortType.SetMag(SetMagRequest request) {
            return base.Channel.SetMag(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMaxMagResponse LensControlPortType.SetMaxMag(SetMaxMagRequest request) {
            return base.Channel.SetMaxMag(request);
        }
        
        public void Stop() {
            base.Channel.Stop();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZoomResponse LensControlPortType.Zoom(ZoomRequest request) {
            return base.Channel.Zoom(request);
        }
        
        public void Zoom(uint direction) {
            ZoomRequest inValue = new ZoomRequest();
            inValue.direction = direction;
            ((LensControlPortType)(this)).Zoom(inValue);
        }
    }
}
