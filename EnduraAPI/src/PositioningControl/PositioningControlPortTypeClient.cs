namespace EnduraAPI.PositioningControl {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// The PositioningControl module includes capabilities for controlling motion.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PositioningControlPortTypeClient : System.ServiceModel.ClientBase<EnduraAPI.PositioningControl.PositioningControlPortType>, EnduraAPI.PositioningControl.PositioningControlPortType {
        
        public PositioningControlPortTypeClient() {
        }
        
        public PositioningControlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PositioningControlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PositioningControlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PositioningControlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.GetPositionResponse EnduraAPI.PositioningControl.PositioningControlPortType.GetPosition(EnduraAPI.PositioningControl.GetPositionRequest request) {
            return base.Channel.GetPosition(request);
        }
        
        /// <summary>
        /// Get the current position of all motion axes.
        /// </summary>
        /// <returns>
        /// Velocity indicating current position of all axes.
        /// </returns>
        public EnduraAPI.PositioningControl.Velocity GetPosition() {
            EnduraAPI.PositioningControl.GetPositionRequest inValue = new EnduraAPI.PositioningControl.GetPositionRequest();
            EnduraAPI.PositioningControl.GetPositionResponse retVal = ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).GetPosition(inValue);
            return retVal.position;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.GetPositionEventIntervalResponse EnduraAPI.PositioningControl.PositioningControlPortType.GetPositionEventInterval(EnduraAPI.PositioningControl.GetPositionEventIntervalRequest request) {
            return base.Channel.GetPositionEventInterval(request);
        }
        
        /// <summary>
        /// Get the current position sampling interval.
        /// </summary>
        /// <returns>
        /// The current position sampling interval.
        /// </returns>
        public string GetPositionEventInterval() {
            EnduraAPI.PositioningControl.GetPositionEventIntervalRequest inValue = new EnduraAPI.PositioningControl.GetPositionEventIntervalRequest();
            EnduraAPI.PositioningControl.GetPositionEventIntervalResponse retVal = ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).GetPositionEventInterval(inValue);
            return retVal.positionEventInterval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.GetPositionLimitsResponse EnduraAPI.PositioningControl.PositioningControlPortType.GetPositionLimits(EnduraAPI.PositioningControl.GetPositionLimitsRequest request) {
            return base.Channel.GetPositionLimits(request);
        }
        
        /// <summary>
        /// Get the limits for every motion axis.
        /// </summary>
        /// <returns>
        /// Limits for each axis.
        /// </returns>
        public EnduraAPI.PositioningControl.AxisLimits GetPositionLimits() {
            EnduraAPI.PositioningControl.GetPositionLimitsRequest inValue = new EnduraAPI.PositioningControl.GetPositionLimitsRequest();
            EnduraAPI.PositioningControl.GetPositionLimitsResponse retVal = ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).GetPositionLimits(inValue);
            return retVal.positionLimits;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.GetVelocityResponse EnduraAPI.PositioningControl.PositioningControlPortType.GetVelocity(EnduraAPI.PositioningControl.GetVelocityRequest request) {
            return base.Channel.GetVelocity(request);
        }
        
        /// <summary>
        /// Get the current A/B/C motion move speed, in degrees/second (A,B) or mm/second (C).
        /// </summary>
        /// <returns>
        /// Velocity indicating the A/B/C motion move speed.
        /// </returns>
        public EnduraAPI.PositioningControl.Velocity GetVelocity() {
            EnduraAPI.PositioningControl.GetVelocityRequest inValue = new EnduraAPI.PositioningControl.GetVelocityRequest();
            EnduraAPI.PositioningControl.GetVelocityResponse retVal = ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).GetVelocity(inValue);
            return retVal.velocity;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.GetVelocityLimitsResponse EnduraAPI.PositioningControl.PositioningControlPortType.GetVelocityLimits(EnduraAPI.PositioningControl.GetVelocityLimitsRequest request) {
            return base.Channel.GetVelocityLimits(request);
        }
        
        /// <summary>
        /// Velocity limits for each axis.
        /// </summary>
        /// <returns>
        /// Velocity limits for each axis.
        /// </returns>
        public EnduraAPI.PositioningControl.VelocityLimits GetVelocityLimits() {
            EnduraAPI.PositioningControl.GetVelocityLimitsRequest inValue = new EnduraAPI.PositioningControl.GetVelocityLimitsRequest();
            EnduraAPI.PositioningControl.GetVelocityLimitsResponse retVal = ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).GetVelocityLimits(inValue);
            return retVal.velocityLimits;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.GetVelocityURLResponse EnduraAPI.PositioningControl.PositioningControlPortType.GetVelocityURL(EnduraAPI.PositioningControl.GetVelocityURLRequest request) {
            return base.Channel.GetVelocityURL(request);
        }
        
        /// <summary>
        /// Get the velocity subscription URL for this service.
        /// </summary>
        /// <returns>
        /// Velocity subscription service URL.
        /// </returns>
        public string GetVelocityURL() {
            EnduraAPI.PositioningControl.GetVelocityURLRequest inValue = new EnduraAPI.PositioningControl.GetVelocityURLRequest();
            EnduraAPI.PositioningControl.GetVelocityURLResponse retVal = ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).GetVelocityURL(inValue);
            return retVal.velocityURL;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.InitializePositionResponse EnduraAPI.PositioningControl.PositioningControlPortType.InitializePosition(EnduraAPI.PositioningControl.InitializePositionRequest request) {
            return base.Channel.InitializePosition(request);
        }
        
        /// <summary>
        /// Initialize the probe head position in all axes.
        /// </summary>
        /// <param name="position">
        /// Velocity indicating initial position of all axes.
        /// </param>
        public void InitializePosition(EnduraAPI.PositioningControl.Velocity position) {
            EnduraAPI.PositioningControl.InitializePositionRequest inValue = new EnduraAPI.PositioningControl.InitializePositionRequest();
            inValue.position = position;
            ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).InitializePosition(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.SetPositionResponse EnduraAPI.PositioningControl.PositioningControlPortType.SetPosition(EnduraAPI.PositioningControl.SetPositionRequest request) {
            return base.Channel.SetPosition(request);
        }
        
        /// <summary>
        /// Move the axes to an absolute position.
        /// </summary>
        /// <param name="position">
        /// Velocity indicating new absolute position of all axes.
        /// </param>
        public void SetPosition(EnduraAPI.PositioningControl.Velocity position) {
            EnduraAPI.PositioningControl.SetPositionRequest inValue = new EnduraAPI.PositioningControl.SetPositionRequest();
            inValue.position = position;
            ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).SetPosition(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.SetPositionEventIntervalResponse EnduraAPI.PositioningControl.PositioningControlPortType.SetPositionEventInterval(EnduraAPI.PositioningControl.SetPositionEventIntervalRequest request) {
            return base.Channel.SetPositionEventInterval(request);
        }
        
        /// <summary>
        /// Set the position sampling interval.
        /// </summary>
        /// <param name="positionEventInterval">
        /// The new position sampling interval.
        /// </param>
        public void SetPositionEventInterval(string positionEventInterval) {
            EnduraAPI.PositioningControl.SetPositionEventIntervalRequest inValue = new EnduraAPI.PositioningControl.SetPositionEventIntervalRequest();
            inValue.positionEventInterval = positionEventInterval;
            ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).SetPositionEventInterval(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.SetPositionLimitsResponse EnduraAPI.PositioningControl.PositioningControlPortType.SetPositionLimits(EnduraAPI.PositioningControl.SetPositionLimitsRequest request) {
            return base.Channel.SetPositionLimits(request);
        }
        
        /// <summary>
        /// Set the limits for every motion axis.
        /// </summary>
        /// <param name="positionLimits">
        /// Limits for each axis.
        /// </param>
        public void SetPositionLimits(EnduraAPI.PositioningControl.AxisLimits positionLimits) {
            EnduraAPI.PositioningControl.SetPositionLimitsRequest inValue = new EnduraAPI.PositioningControl.SetPositionLimitsRequest();
            inValue.positionLimits = positionLimits;
            ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).SetPositionLimits(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.SetVelocityResponse EnduraAPI.PositioningControl.PositioningControlPortType.SetVelocity(EnduraAPI.PositioningControl.SetVelocityRequest request) {
            return base.Channel.SetVelocity(request);
        }
        
        /// <summary>
        /// Set the current A/B/C motion move speed, in degrees/second (A,B) or mm/second (C).
        /// </summary>
        /// <param name="velocity">
        /// Velocity containing A/B/C motion move speed.
        /// </param>
        public void SetVelocity(EnduraAPI.PositioningControl.Velocity velocity) {
            EnduraAPI.PositioningControl.SetVelocityRequest inValue = new EnduraAPI.PositioningControl.SetVelocityRequest();
            inValue.velocity = velocity;
            ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).SetVelocity(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.SetVelocityLimitsResponse EnduraAPI.PositioningControl.PositioningControlPortType.SetVelocityLimits(EnduraAPI.PositioningControl.SetVelocityLimitsRequest request) {
            return base.Channel.SetVelocityLimits(request);
        }
        
        /// <summary>
        /// Sets velocity limits for each axis.
        /// </summary>
        /// <param name="velocityLimits">
        /// New velocity limits for each axis.
        /// </param>
        public void SetVelocityLimits(EnduraAPI.PositioningControl.VelocityLimits velocityLimits) {
            EnduraAPI.PositioningControl.SetVelocityLimitsRequest inValue = new EnduraAPI.PositioningControl.SetVelocityLimitsRequest();
            inValue.velocityLimits = velocityLimits;
            ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).SetVelocityLimits(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnduraAPI.PositioningControl.ViewObjectResponse EnduraAPI.PositioningControl.PositioningControlPortType.ViewObject(EnduraAPI.PositioningControl.ViewObjectRequest request) {
            return base.Channel.ViewObject(request);
        }
        
        /// <summary>
        /// Move the axes to an absolute position using a circular movement profile.
        /// </summary>
        /// <param name="position">
        /// Velocity indicating the target position of all axes.
        /// </param>
        /// <param name="radius">
        /// Radius of the circular movement.
        /// </param>
        public void ViewObject(EnduraAPI.PositioningControl.Velocity position, uint radius) {
            EnduraAPI.PositioningControl.ViewObjectRequest inValue = new EnduraAPI.PositioningControl.ViewObjectRequest();
            inValue.position = position;
            inValue.radius = radius;
            ((EnduraAPI.PositioningControl.PositioningControlPortType)(this)).ViewObject(inValue);
        }
    }
}
