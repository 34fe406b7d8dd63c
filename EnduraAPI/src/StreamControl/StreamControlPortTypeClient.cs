namespace EnduraAPI.StreamControl {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System;
    using System.CodeDom.Compiler;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class SeekEventRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mark;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string timeStamp;
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool next;
        
        public SeekEventRequestBody()
        {
        }
        
        public SeekEventRequestBody(string sessionId, string mark, string timeStamp, bool next)
        {
            this.sessionId = sessionId;
            this.mark = mark;
            this.timeStamp = timeStamp;
            this.next = next;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SeekEventResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SeekEventResponse", Namespace="urn:schemas-dranetia-com:service:StreamControl:1", Order=0)]
        public EnduraAPI.StreamControl.SeekEventResponseBody Body;
        
        public SeekEventResponse()
        {
        }
        
        public SeekEventResponse(EnduraAPI.StreamControl.SeekEventResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StreamControlPortTypeClient : System.ServiceModel.ClientBase<EnduraAPI.StreamControl.StreamControlPortType>, EnduraAPI.StreamControl.StreamControlPortType {
        
        public StreamControlPortTypeClient() {
        }
        
        public StreamControlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StreamControlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamControlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamControlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.FrameAdvanceResponse EnduraAPI.StreamControl.StreamControlPortType.FrameAdvance(EnduraAPI.StreamControl.FrameAdvanceRequest request) {
            return base.Channel.FrameAdvance(request);
        }
        
        public int FrameAdvance(string sessionId) {
            EnduraAPI.StreamControl.FrameAdvanceRequest inValue = new EnduraAPI.StreamControl.FrameAdvanceRequest();
            inValue.Body = new EnduraAPI.StreamControl.FrameAdvanceRequestBody();
            inValue.Body.sessionId = sessionId;
            EnduraAPI.StreamControl.FrameAdvanceResponse retVal = ((EnduraAPI.StreamControl.StreamControlPortType)(this)).FrameAdvance(inValue);
            return retVal.Body.streamPos;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.FrameReverseResponse EnduraAPI.StreamControl.StreamControlPortType.FrameReverse(EnduraAPI.StreamControl.FrameReverseRequest request) {
            return base.Channel.FrameReverse(request);
        }
        
        public int FrameReverse(string sessionId) {
            EnduraAPI.StreamControl.FrameReverseRequest inValue = new EnduraAPI.StreamControl.FrameReverseRequest();
            inValue.Body = new EnduraAPI.StreamControl.FrameReverseRequestBody();
            inValue.Body.sessionId = sessionId;
            EnduraAPI.StreamControl.FrameReverseResponse retVal = ((EnduraAPI.StreamControl.StreamControlPortType)(this)).FrameReverse(inValue);
            return retVal.Body.streamPos;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.MarkEventResponse EnduraAPI.StreamControl.StreamControlPortType.MarkEvent(EnduraAPI.StreamControl.MarkEventRequest request) {
            return base.Channel.MarkEvent(request);
        }
        
        public void MarkEvent(string sessionId, string mark, string timeStamp) {
            EnduraAPI.StreamControl.MarkEventRequest inValue = new EnduraAPI.StreamControl.MarkEventRequest();
            inValue.Body = new EnduraAPI.StreamControl.MarkEventRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.mark = mark;
            inValue.Body.timeStamp = timeStamp;
            ((EnduraAPI.StreamControl.StreamControlPortType)(this)).MarkEvent(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.PlayResponse EnduraAPI.StreamControl.StreamControlPortType.Play(EnduraAPI.StreamControl.PlayRequest request) {
            return base.Channel.Play(request);
        }
        
        public int Play(string sessionId, float speed, int maxBytes, string actionVersion, int asyncId) {
            EnduraAPI.StreamControl.PlayRequest inValue = new EnduraAPI.StreamControl.PlayRequest();
            inValue.Body = new EnduraAPI.StreamControl.PlayRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.speed = speed;
            inValue.Body.maxBytes = maxBytes;
            inValue.Body.actionVersion = actionVersion;
            inValue.Body.asyncId = asyncId;
            EnduraAPI.StreamControl.PlayResponse retVal = ((EnduraAPI.StreamControl.StreamControlPortType)(this)).Play(inValue);
            return retVal.Body.streamPos;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.PauseResponse EnduraAPI.StreamControl.StreamControlPortType.Pause(EnduraAPI.StreamControl.PauseRequest request) {
            return base.Channel.Pause(request);
        }
        
        public void Pause(string sessionId) {
            EnduraAPI.StreamControl.PauseRequest inValue = new EnduraAPI.StreamControl.PauseRequest();
            inValue.Body = new EnduraAPI.StreamControl.PauseRequestBody();
            inValue.Body.sessionId = sessionId;
            ((EnduraAPI.StreamControl.StreamControlPortType)(this)).Pause(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.ReverseResponse EnduraAPI.StreamControl.StreamControlPortType.Reverse(EnduraAPI.StreamControl.ReverseRequest request) {
            return base.Channel.Reverse(request);
        }
        
        public int Reverse(string sessionId, float speed, int maxBytes, string actionVersion, int asyncId) {
            EnduraAPI.StreamControl.ReverseRequest inValue = new EnduraAPI.StreamControl.ReverseRequest();
            inValue.Body = new EnduraAPI.StreamControl.ReverseRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.speed = speed;
            inValue.Body.maxBytes = maxBytes;
            inValue.Body.actionVersion = actionVersion;
            inValue.Body.asyncId = asyncId;
            EnduraAPI.StreamControl.ReverseResponse retVal = ((EnduraAPI.StreamControl.StreamControlPortType)(this)).Reverse(inValue);
            return retVal.Body.streamPos;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.SeekResponse EnduraAPI.StreamControl.StreamControlPortType.Seek(EnduraAPI.StreamControl.SeekRequest request) {
            return base.Channel.Seek(request);
        }
        
        public string Seek(string sessionId, string startTime) {
            EnduraAPI.StreamControl.SeekRequest inValue = new EnduraAPI.StreamControl.SeekRequest();
            inValue.Body = new EnduraAPI.StreamControl.SeekRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.startTime = startTime;
            EnduraAPI.StreamControl.SeekResponse retVal = ((EnduraAPI.StreamControl.StreamControlPortType)(this)).Seek(inValue);
            return retVal.Body.seekTime;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.StreamControl.SeekEventResponse EnduraAPI.StreamControl.StreamControlPortType.SeekEvent(EnduraAPI.StreamControl.SeekEventRequest request) {
            return base.Channel.SeekEvent(request);
        }
        
        public string SeekEvent(string sessionId, string mark, string timeStamp, bool next) {
            EnduraAPI.StreamControl.SeekEventRequest inValue = new EnduraAPI.StreamControl.SeekEventRequest();
            inValue.Body = new EnduraAPI.StreamControl.SeekEventRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.mark = mark;
            inValue.Body.timeStamp = timeStamp;
            inValue.Body.next = next;
            EnduraAPI.StreamControl.SeekEventResponse retVal = ((EnduraAPI.StreamControl.StreamControlPortType)(this)).SeekEvent(inValue);
            return retVal.Body.seekTime;
        }
    }
}
