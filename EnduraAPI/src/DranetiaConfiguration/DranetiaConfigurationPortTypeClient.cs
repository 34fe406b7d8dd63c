namespace EnduraAPI.DranetiaConfiguration {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DranetiaConfigurationPortTypeClient : System.ServiceModel.ClientBase<DranetiaConfigurationPortType>, DranetiaConfigurationPortType {
        
        public DranetiaConfigurationPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLocationResponse DranetiaConfigurationPortType.GetLocation(GetLocationRequest request) {
            return base.Channel.GetLocation(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDescriptionResponse DranetiaConfigurationPortType.SetDescription(SetDescriptionRequest request) {
            return base.Channel.SetDescription(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetConfigurationResponse DranetiaConfigurationPortType.SetConfiguration(SetConfigurationRequest request) {
            return base.Channel.SetConfiguration(request);
        }
        
        public void ResetConfiguration() {
            base.Channel.ResetConfiguration();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RestartResponse DranetiaConfigurationPortType.Restart(RestartRequest request) {
            return base.Channel.Restart(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetConfigurationResponse DranetiaConfigurationPortType.GetConfiguration(GetConfigurationRequest request) {
            return base.Channel.GetConfiguration(request);
        }
        
        public DranetiaConfig GetConfiguration() {
            GetConfigurationRequest inValue = new GetConfigurationRequest();
            GetConfigurationResponse retVal = ((DranetiaConfigurationPortType)(this)).GetConfiguration(inValue);
            return retVal.dranetiaConfig;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModelNameResponse DranetiaConfigurationPortType.GetModelName(GetModelNameRequest request) {
            return base.Channel.GetModelName(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModelNumberResponse DranetiaConfigurationPortType.GetModelNumber(GetModelNumberRequest request) {
            return base.Channel.GetModelNumber(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetSecurityResponse DranetiaConfigurationPortType.ResetSecurity(ResetSecurityRequest request) {
            return base.Channel.ResetSecurity(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetSyncedResponse DranetiaConfigurationPortType.ResetSynced(ResetSyncedRequest request) {
            return base.Channel.ResetSynced(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsRegisteredResponse DranetiaConfigurationPortType.IsRegistered(IsRegisteredRequest request) {
            return base.Channel.IsRegistered(request);
        }
    }
}
