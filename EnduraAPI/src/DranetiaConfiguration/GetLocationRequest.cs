namespace EnduraAPI.DranetiaConfiguration {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocation", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetLocationRequest {
        
        /// <remarks/>
        public GetLocationRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocationResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class GetLocationResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
        public string location;
        
        /// <remarks/>
        public GetLocationResponse() {
        }
        
        /// <remarks/>
        public GetLocationResponse(string location) {
            this.location = location;
        }
    }
}
