namespace EnduraAPI.PositioningControl {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPosition", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetPositionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPositionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetPositionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Velocity position;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPositionEventInterval", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetPositionEventIntervalRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPositionEventIntervalResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetPositionEventIntervalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string positionEventInterval;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPositionLimits", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetPositionLimitsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPositionLimitsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetPositionLimitsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AxisLimits positionLimits;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVelocity", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetVelocityRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVelocityResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetVelocityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Velocity velocity;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVelocityLimits", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetVelocityLimitsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVelocityLimitsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetVelocityLimitsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VelocityLimits velocityLimits;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVelocityURL", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetVelocityURLRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVelocityURLResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class GetVelocityURLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string velocityURL;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializePosition", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class InitializePositionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Velocity position;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializePositionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class InitializePositionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPosition", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetPositionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Velocity position;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPositionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetPositionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPositionEventInterval", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetPositionEventIntervalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string positionEventInterval;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPositionEventIntervalResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetPositionEventIntervalResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPositionLimits", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetPositionLimitsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AxisLimits positionLimits;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPositionLimitsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetPositionLimitsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVelocity", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetVelocityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Velocity velocity;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVelocityResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetVelocityResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVelocityLimits", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetVelocityLimitsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VelocityLimits velocityLimits;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVelocityLimitsResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class SetVelocityLimitsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ViewObject", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class ViewObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Velocity position;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint radius;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ViewObjectResponse", WrapperNamespace="urn:schemas-dranetia-com:service:PositioningControl:1", IsWrapped=true)]
    public partial class ViewObjectResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1")]
    public partial class Velocity {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public Xyz rotation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1")]
    public partial class Xyz {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int x;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int y;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int z;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1")]
    public partial class AxisLimits {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:PositioningControl:1")]
    public partial class VelocityLimits {
    }
}
