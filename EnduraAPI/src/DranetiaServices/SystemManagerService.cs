namespace EnduraAPI.DranetiaServices {
    using EnduraAPI.Extensions;
    
    
    /// <summary>
    /// Client of the System Manager's device directory web service, with the web methods that
    /// DeviceRegistry calls.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SystemManagerSoap", Namespace="urn:schemas-dranetia-com:service:SystemManager:1")]
    public partial class SystemManagerService : DranetiaSoapClientHttpProtocol {
        
        /// <remarks/>
        public SystemManagerService(string url) {
            this.Url = url;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:schemas-dranetia-com:service:SystemManager:1#GetDevices", RequestNamespace="urn:schemas-dranetia-com:service:SystemManager:1", ResponseNamespace="urn:schemas-dranetia-com:service:SystemManager:1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDevices() {
            object[] results = this.Invoke("GetDevices", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:schemas-dranetia-com:service:SystemManager:1#GetDeviceAttributes", RequestNamespace="urn:schemas-dranetia-com:service:SystemManager:1", ResponseNamespace="urn:schemas-dranetia-com:service:SystemManager:1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DeviceAttribute[] GetDeviceAttributes(string udn) {
            object[] results = this.Invoke("GetDeviceAttributes", new object[] {
                        udn});
            return ((DeviceAttribute[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:schemas-dranetia-com:service:SystemManager:1#GetDeviceServiceInfo", RequestNamespace="urn:schemas-dranetia-com:service:SystemManager:1", ResponseNamespace="urn:schemas-dranetia-com:service:SystemManager:1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceInfo[] GetDeviceServiceInfo(string udn) {
            object[] results = this.Invoke("GetDeviceServiceInfo", new object[] {
                        udn});
            return ((ServiceInfo[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:SystemManager:1")]
    public partial class DeviceAttribute {
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:SystemManager:1")]
    public partial class ServiceInfo {
        
        /// <remarks/>
        public string serviceType;
        
        /// <remarks/>
        public string serviceId;
        
        /// <remarks/>
        public string controlURL;
        
        /// <remarks/>
        public string eventSubURL;
    }
}
