namespace EnduraAPI.DranetiaConfiguration {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDescription", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class SetDescriptionRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
        public string location;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string actionVersion;
        
        /// <remarks/>
        public SetDescriptionRequest() {
        }
        
        /// <remarks/>
        public SetDescriptionRequest(string location, string actionVersion) {
            this.location = location;
            this.actionVersion = actionVersion;
        }
    }
}
