namespace EnduraAPI.DranetiaConfiguration {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1")]
    public partial class DranetiaConfig : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int renewIntervalField;
        
        private int startupIntervalField;
        
        private string ntpAddressField;
        
        private bool shutdownWatchdogTimeoutField;
        
        private bool isDefaultField;
        
        private bool isDefaultFieldSpecified;
        
        private bool allowSystemUpdateField;
        
        private bool allowSystemUpdateFieldSpecified;
        
        private bool isSyncedField;
        
        private bool isSyncedFieldSpecified;
        
        private string dstChangeTimeField;
        
        private int dstOffsetField;
        
        private bool dstOffsetFieldSpecified;
        
        private int gmtOffsetField;
        
        private bool gmtOffsetFieldSpecified;
        
        private SSDP ssdpField;
        
        private ThreadPool threadPoolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int renewInterval {
            get {
                return this.renewIntervalField;
            }
            set {
                this.renewIntervalField = value;
                this.RaisePropertyChanged("renewInterval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int startupInterval {
            get {
                return this.startupIntervalField;
            }
            set {
                this.startupIntervalField = value;
                this.RaisePropertyChanged("startupInterval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string ntpAddress {
            get {
                return this.ntpAddressField;
            }
            set {
                this.ntpAddressField = value;
                this.RaisePropertyChanged("ntpAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool shutdownWatchdogTimeout {
            get {
                return this.shutdownWatchdogTimeoutField;
            }
            set {
                this.shutdownWatchdogTimeoutField = value;
                this.RaisePropertyChanged("shutdownWatchdogTimeout");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool isDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
                this.RaisePropertyChanged("isDefault");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDefaultSpecified {
            get {
                return this.isDefaultFieldSpecified;
            }
            set {
                this.isDefaultFieldSpecified = value;
                this.RaisePropertyChanged("isDefaultSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool allowSystemUpdate {
            get {
                return this.allowSystemUpdateField;
            }
            set {
                this.allowSystemUpdateField = value;
                this.RaisePropertyChanged("allowSystemUpdate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowSystemUpdateSpecified {
            get {
                return this.allowSystemUpdateFieldSpecified;
            }
            set {
                this.allowSystemUpdateFieldSpecified = value;
                this.RaisePropertyChanged("allowSystemUpdateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public bool isSynced {
            get {
                return this.isSyncedField;
            }
            set {
                this.isSyncedField = value;
                this.RaisePropertyChanged("isSynced");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSyncedSpecified {
            get {
                return this.isSyncedFieldSpecified;
            }
            set {
                this.isSyncedFieldSpecified = value;
                this.RaisePropertyChanged("isSyncedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string dstChangeTime {
            get {
                return this.dstChangeTimeField;
            }
            set {
                this.dstChangeTimeField = value;
                this.RaisePropertyChanged("dstChangeTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public int dstOffset {
            get {
                return this.dstOffsetField;
            }
            set {
                this.dstOffsetField = value;
                this.RaisePropertyChanged("dstOffset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dstOffsetSpecified {
            get {
                return this.dstOffsetFieldSpecified;
            }
            set {
                this.dstOffsetFieldSpecified = value;
                this.RaisePropertyChanged("dstOffsetSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public int gmtOffset {
            get {
                return this.gmtOffsetField;
            }
            set {
                this.gmtOffsetField = value;
                this.RaisePropertyChanged("gmtOffset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtOffsetSpecified {
            get {
                return this.gmtOffsetFieldSpecified;
            }
            set {
                this.gmtOffsetFieldSpecified = value;
                this.RaisePropertyChanged("gmtOffsetSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public SSDP ssdp {
            get {
                return this.ssdpField;
            }
            set {
                this.ssdpField = value;
                this.RaisePropertyChanged("ssdp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public ThreadPool threadPool {
            get {
                return this.threadPoolField;
            }
            set {
                this.threadPoolField = value;
                this.RaisePropertyChanged("threadPool");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSDP))]
    public partial class Port : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool inField;
        
        private bool inFieldSpecified;
        
        private bool outField;
        
        private bool outFieldSpecified;
        
        private bool searchField;
        
        private bool searchFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @in {
            get {
                return this.inField;
            }
            set {
                this.inField = value;
                this.RaisePropertyChanged("in");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inSpecified {
            get {
                return this.inFieldSpecified;
            }
            set {
                this.inFieldSpecified = value;
                this.RaisePropertyChanged("inSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @out {
            get {
                return this.outField;
            }
            set {
                this.outField = value;
                this.RaisePropertyChanged("out");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outSpecified {
            get {
                return this.outFieldSpecified;
            }
            set {
                this.outFieldSpecified = value;
                this.RaisePropertyChanged("outSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool search {
            get {
                return this.searchField;
            }
            set {
                this.searchField = value;
                this.RaisePropertyChanged("search");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool searchSpecified {
            get {
                return this.searchFieldSpecified;
            }
            set {
                this.searchFieldSpecified = value;
                this.RaisePropertyChanged("searchSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1")]
    public partial class SSDP : Port {
        
        private int ttlField;
        
        private bool ttlFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ttl {
            get {
                return this.ttlField;
            }
            set {
                this.ttlField = value;
                this.RaisePropertyChanged("ttl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ttlSpecified {
            get {
                return this.ttlFieldSpecified;
            }
            set {
                this.ttlFieldSpecified = value;
                this.RaisePropertyChanged("ttlSpecified");
            }
        }
    }
}
