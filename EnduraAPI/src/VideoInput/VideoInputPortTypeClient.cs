namespace EnduraAPI.VideoInput {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VideoInputPortTypeClient : System.ServiceModel.ClientBase<VideoInputPortType>, VideoInputPortType {
        public VideoInputPortTypeClient() {
        }
        
        public VideoInputPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VideoInputPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VideoInputPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VideoInputPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoInput.QueryResponse EnduraAPI.VideoInput.VideoInputPortType.Query(EnduraAPI.VideoInput.QueryRequest request) {
            return base.Channel.Query(request);
        }
        
        public EnduraAPI.VideoInput.StreamCatalog Query(string streamQuery) {
            EnduraAPI.VideoInput.QueryRequest inValue = new EnduraAPI.VideoInput.QueryRequest();
            inValue.streamQuery = streamQuery;
            EnduraAPI.VideoInput.QueryResponse retVal = ((EnduraAPI.VideoInput.VideoInputPortType)(this)).Query(inValue);
            return retVal.streamCatalog;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoInput.ConnectResponse EnduraAPI.VideoInput.VideoInputPortType.Connect(EnduraAPI.VideoInput.ConnectRequest request) {
            return base.Channel.Connect(request);
        }
        
        public void Connect(ref EnduraAPI.VideoInput.StreamParameters streamParameters) {
            EnduraAPI.VideoInput.ConnectRequest inValue = new EnduraAPI.VideoInput.ConnectRequest();
            inValue.streamParameters = streamParameters;
            EnduraAPI.VideoInput.ConnectResponse retVal = ((EnduraAPI.VideoInput.VideoInputPortType)(this)).Connect(inValue);
            streamParameters = retVal.streamParameters;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoInput.DisconnectResponse EnduraAPI.VideoInput.VideoInputPortType.Disconnect(EnduraAPI.VideoInput.DisconnectRequest request) {
            return base.Channel.Disconnect(request);
        }
        
        public void Disconnect(string sessionId) {
            EnduraAPI.VideoInput.DisconnectRequest inValue = new EnduraAPI.VideoInput.DisconnectRequest();
            inValue.sessionId = sessionId;
            ((EnduraAPI.VideoInput.VideoInputPortType)(this)).Disconnect(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoInput.GetActiveSessionsResponse EnduraAPI.VideoInput.VideoInputPortType.GetActiveSessions(EnduraAPI.VideoInput.GetActiveSessionsRequest request) {
            return base.Channel.GetActiveSessions(request);
        }
        
        public int GetActiveSessions(out int maxSessions) {
            EnduraAPI.VideoInput.GetActiveSessionsRequest inValue = new EnduraAPI.VideoInput.GetActiveSessionsRequest();
            EnduraAPI.VideoInput.GetActiveSessionsResponse retVal = ((EnduraAPI.VideoInput.VideoInputPortType)(this)).GetActiveSessions(inValue);
            maxSessions = retVal.maxSessions;
            return retVal.activeSessions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoInput.GetActiveSessionIdsResponse EnduraAPI.VideoInput.VideoInputPortType.GetActiveSessionIds(EnduraAPI.VideoInput.GetActiveSessionIdsRequest request) {
            return base.Channel.GetActiveSessionIds(request);
        }
        
        public string[] GetActiveSessionIds() {
            EnduraAPI.VideoInput.GetActiveSessionIdsRequest inValue = new EnduraAPI.VideoInput.GetActiveSessionIdsRequest();
            EnduraAPI.VideoInput.GetActiveSessionIdsResponse retVal = ((EnduraAPI.VideoInput.VideoInputPortType)(this)).GetActiveSessionIds(inValue);
            return retVal.sessionIds;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoInput.GetSessionParametersResponse EnduraAPI.VideoInput.VideoInputPortType.GetSessionParameters(EnduraAPI.VideoInput.GetSessionParametersRequest request) {
            return base.Channel.GetSessionParameters(request);
        }
        
        public EnduraAPI.VideoInput.StreamParameters GetSessionParameters(string sessionId) {
            EnduraAPI.VideoInput.GetSessionParametersRequest inValue = new EnduraAPI.VideoInput.GetSessionParametersRequest();
            inValue.sessionId = sessionId;
            EnduraAPI.VideoInput.GetSessionParametersResponse retVal = ((EnduraAPI.VideoInput.VideoInputPortType)(this)).GetSessionParameters(inValue);
            return retVal.streamParameters;
        }
    }
}
