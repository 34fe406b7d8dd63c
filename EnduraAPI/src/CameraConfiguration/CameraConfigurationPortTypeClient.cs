namespace EnduraAPI.CameraConfiguration {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CameraConfigurationPortTypeClient : System.ServiceModel.ClientBase<CameraConfigurationPortType>, CameraConfigurationPortType {
        
        public CameraConfigurationPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetConfigurationResponse CameraConfigurationPortType.GetConfiguration(GetConfigurationRequest request) {
            return base.Channel.GetConfiguration(request);
        }
        
        public CameraConfig GetConfiguration() {
            GetConfigurationRequest inValue = new GetConfigurationRequest();
            GetConfigurationResponse retVal = ((CameraConfigurationPortType)(this)).GetConfiguration(inValue);
            return retVal.cameraConfig;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetConfigurationResponse CameraConfigurationPortType.SetConfiguration(SetConfigurationRequest request) {
            return base.Channel.SetConfiguration(request);
        }
        
        public void SetConfiguration(CameraConfig cameraConfig) {
            SetConfigurationRequest inValue = new SetConfigurationRequest();
            inValue.cameraConfig = cameraConfig;
            ((CameraConfigurationPortType)(this)).SetConfiguration(inValue);
        }
        
        public void ResetConfiguration() {
            base.Channel.ResetConfiguration();
        }
    }
}
