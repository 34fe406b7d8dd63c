namespace EnduraAPI.StreamConfiguration {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StreamConfigurationPortTypeClient : System.ServiceModel.ClientBase<StreamConfigurationPortType>, StreamConfigurationPortType {
        
        public StreamConfigurationPortTypeClient() {
        }
        
        public StreamConfigurationPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StreamConfigurationPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamConfigurationPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamConfigurationPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStreamCountResponse StreamConfigurationPortType.GetStreamCount(GetStreamCountRequest request) {
            return base.Channel.GetStreamCount(request);
        }
        
        public int GetStreamCount() {
            GetStreamCountRequest inValue = new GetStreamCountRequest();
            GetStreamCountResponse retVal = ((StreamConfigurationPortType)(this)).GetStreamCount(inValue);
            return retVal.streamCount;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrentConfigurationResponse StreamConfigurationPortType.GetCurrentConfiguration(GetCurrentConfigurationRequest request) {
            return base.Channel.GetCurrentConfiguration(request);
        }
        
        public QueryResult GetCurrentConfiguration(StreamID stream) {
            GetCurrentConfigurationRequest inValue = new GetCurrentConfigurationRequest();
            inValue.stream = stream;
            GetCurrentConfigurationResponse retVal = ((StreamConfigurationPortType)(this)).GetCurrentConfiguration(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOptionsResponse StreamConfigurationPortType.QueryOptions(QueryOptionsRequest request) {
            return base.Channel.QueryOptions(request);
        }
        
        public QueryResult QueryOptions(StreamID stream, Setting[] filter) {
            QueryOptionsRequest inValue = new QueryOptionsRequest();
            inValue.stream = stream;
            inValue.filter = filter;
            QueryOptionsResponse retVal = ((StreamConfigurationPortType)(this)).QueryOptions(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveSettingsResponse StreamConfigurationPortType.SaveSettings(SaveSettingsRequest request) {
            return base.Channel.SaveSettings(request);
        }
        
        public void SaveSettings(StreamID stream, Setting[] settings) {
            SaveSettingsRequest inValue = new SaveSettingsRequest();
            inValue.stream = stream;
            inValue.settings = settings;
            ((StreamConfigurationPortType)(this)).SaveSettings(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllSettingsResponse StreamConfigurationPortType.GetAllSettings(GetAllSettingsRequest request) {
            return base.Channel.GetAllSettings(request);
        }
        
        public StreamIDSettings[] GetAllSettings(string streamType) {
            GetAllSettingsRequest inValue = new GetAllSettingsRequest();
            inValue.streamType = streamType;
            GetAllSettingsResponse retVal = ((StreamConfigurationPortType)(this)).GetAllSettings(inValue);
            return retVal.streamSettingsList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllCurrentConfigurationResponse StreamConfigurationPortType.GetAllCurrentConfiguration(GetAllCurrentConfigurationRequest request) {
            return base.Channel.GetAllCurrentConfiguration(request);
        }
        
        public ConfigurationInfo GetAllCurrentConfiguration(string streamType) {
            GetAllCurrentConfigurationRequest inValue = new GetAllCurrentConfigurationRequest();
            inValue.streamType = streamType;
            GetAllCurrentConfigurationResponse retVal = ((StreamConfigurationPortType)(this)).GetAllCurrentConfiguration(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryAllOptionsResponse StreamConfigurationPortType.QueryAllOptions(QueryAllOptionsRequest request) {
            return base.Channel.QueryAllOptions(request);
        }
        
        public ConfigurationInfo QueryAllOptions(string streamType, StreamIDSettings[] streamSettingsList) {
            QueryAllOptionsRequest inValue = new QueryAllOptionsRequest();
            inValue.streamType = streamType;
            inValue.streamSettingsList = streamSettingsList;
            QueryAllOptionsResponse retVal = ((StreamConfigurationPortType)(this)).QueryAllOptions(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveAllSettingsResponse StreamConfigurationPortType.SaveAllSettings(SaveAllSettingsRequest request) {
            return base.Channel.SaveAllSettings(request);
        }
        
        public void SaveAllSettings(string streamType, StreamIDSettings[] streamSettingsList) {
            SaveAllSettingsRequest inValue = new SaveAllSettingsRequest();
            inValue.streamType = streamType;
            inValue.streamSettingsList = streamSettingsList;
            ((StreamConfigurationPortType)(this)).SaveAllSettings(inValue);
        }
    }
}
