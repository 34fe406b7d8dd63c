namespace EnduraAPI.VideoOutput {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VideoOutputPortTypeClient : System.ServiceModel.ClientBase<EnduraAPI.VideoOutput.VideoOutputPortType>, EnduraAPI.VideoOutput.VideoOutputPortType {
        
        public VideoOutputPortTypeClient() {
        }
        
        public VideoOutputPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VideoOutputPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VideoOutputPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VideoOutputPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.QueryResponse EnduraAPI.VideoOutput.VideoOutputPortType.Query(EnduraAPI.VideoOutput.QueryRequest request) {
            return base.Channel.Query(request);
        }
        
        public EnduraAPI.VideoOutput.StreamCatalog Query(EnduraAPI.VideoOutput.StreamQuery streamQuery, ref int asyncId) {
            EnduraAPI.VideoOutput.QueryRequest inValue = new EnduraAPI.VideoOutput.QueryRequest();
            inValue.streamQuery = streamQuery;
            inValue.asyncId = asyncId;
            EnduraAPI.VideoOutput.QueryResponse retVal = ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).Query(inValue);
            asyncId = retVal.asyncId;
            return retVal.streamCatalog;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.ConnectResponse EnduraAPI.VideoOutput.VideoOutputPortType.Connect(EnduraAPI.VideoOutput.ConnectRequest request) {
            return base.Channel.Connect(request);
        }
        
        public void Connect(ref EnduraAPI.VideoOutput.StreamParameters streamParameters, ref int asyncId) {
            EnduraAPI.VideoOutput.ConnectRequest inValue = new EnduraAPI.VideoOutput.ConnectRequest();
            inValue.streamParameters = streamParameters;
            inValue.asyncId = asyncId;
            EnduraAPI.VideoOutput.ConnectResponse retVal = ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).Connect(inValue);
            streamParameters = retVal.streamParameters;
            asyncId = retVal.asyncId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.DisconnectResponse EnduraAPI.VideoOutput.VideoOutputPortType.Disconnect(EnduraAPI.VideoOutput.DisconnectRequest request) {
            return base.Channel.Disconnect(request);
        }
        
        public void Disconnect(string sessionId, ref int asyncId) {
            EnduraAPI.VideoOutput.DisconnectRequest inValue = new EnduraAPI.VideoOutput.DisconnectRequest();
            inValue.sessionId = sessionId;
            inValue.asyncId = asyncId;
            EnduraAPI.VideoOutput.DisconnectResponse retVal = ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).Disconnect(inValue);
            asyncId = retVal.asyncId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.RefreshSessionResponse EnduraAPI.VideoOutput.VideoOutputPortType.RefreshSession(EnduraAPI.VideoOutput.RefreshSessionRequest request) {
            return base.Channel.RefreshSession(request);
        }
        
        public void RefreshSession(string sessionId, int refreshInterval) {
            EnduraAPI.VideoOutput.RefreshSessionRequest inValue = new EnduraAPI.VideoOutput.RefreshSessionRequest();
            inValue.sessionId = sessionId;
            inValue.refreshInterval = refreshInterval;
            ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).RefreshSession(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.GetActiveSessionsResponse EnduraAPI.VideoOutput.VideoOutputPortType.GetActiveSessions(EnduraAPI.VideoOutput.GetActiveSessionsRequest request) {
            return base.Channel.GetActiveSessions(request);
        }
        
        public int GetActiveSessions(out int maxSessions) {
            EnduraAPI.VideoOutput.GetActiveSessionsRequest inValue = new EnduraAPI.VideoOutput.GetActiveSessionsRequest();
            EnduraAPI.VideoOutput.GetActiveSessionsResponse retVal = ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).GetActiveSessions(inValue);
            maxSessions = retVal.maxSessions;
            return retVal.activeSessions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.GetActiveSessionIdsResponse EnduraAPI.VideoOutput.VideoOutputPortType.GetActiveSessionIds(EnduraAPI.VideoOutput.GetActiveSessionIdsRequest request) {
            return base.Channel.GetActiveSessionIds(request);
        }
        
        public string[] GetActiveSessionIds() {
            EnduraAPI.VideoOutput.GetActiveSessionIdsRequest inValue = new EnduraAPI.VideoOutput.GetActiveSessionIdsRequest();
            EnduraAPI.VideoOutput.GetActiveSessionIdsResponse retVal = ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).GetActiveSessionIds(inValue);
            return retVal.sessionIds;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.GetSessionParametersResponse EnduraAPI.VideoOutput.VideoOutputPortType.GetSessionParameters(EnduraAPI.VideoOutput.GetSessionParametersRequest request) {
            return base.Channel.GetSessionParameters(request);
        }
        
        public EnduraAPI.VideoOutput.StreamParameters GetSessionParameters(string sessionId) {
            EnduraAPI.VideoOutput.GetSessionParametersRequest inValue = new EnduraAPI.VideoOutput.GetSessionParametersRequest();
            inValue.sessionId = sessionId;
            EnduraAPI.VideoOutput.GetSessionParametersResponse retVal = ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).GetSessionParameters(inValue);
            return retVal.streamParameters;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.SetStreamPriorityResponse EnduraAPI.VideoOutput.VideoOutputPortType.SetStreamPriority(EnduraAPI.VideoOutput.SetStreamPriorityRequest request) {
            return base.Channel.SetStreamPriority(request);
        }
        
        public void SetStreamPriority(string sourceUDN, string startTime, string endTime, int priority, string comment) {
            EnduraAPI.VideoOutput.SetStreamPriorityRequest inValue = new EnduraAPI.VideoOutput.SetStreamPriorityRequest();
            inValue.sourceUDN = sourceUDN;
            inValue.startTime = startTime;
            inValue.endTime = endTime;
            inValue.priority = priority;
            inValue.comment = comment;
            ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).SetStreamPriority(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.VideoOutput.GetStreamPriorityResponse EnduraAPI.VideoOutput.VideoOutputPortType.GetStreamPriority(EnduraAPI.VideoOutput.GetStreamPriorityRequest request) {
            return base.Channel.GetStreamPriority(request);
        }
        
        public EnduraAPI.VideoOutput.StreamCatalog GetStreamPriority(string sourceUDN, string startTime, string endTime) {
            EnduraAPI.VideoOutput.GetStreamPriorityRequest inValue = new EnduraAPI.VideoOutput.GetStreamPriorityRequest();
            inValue.sourceUDN = sourceUDN;
            inValue.startTime = startTime;
            inValue.endTime = endTime;
            EnduraAPI.VideoOutput.GetStreamPriorityResponse retVal = ((EnduraAPI.VideoOutput.VideoOutputPortType)(this)).GetStreamPriority(inValue);
            return retVal.streamCatalog;
        }
    }
}
