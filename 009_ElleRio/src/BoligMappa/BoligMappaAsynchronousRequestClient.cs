namespace ElleRio.BoligMappa {


    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class GetDevicesForTenantOutput : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long tenantIdField;
        
        private TenantDevice[] tenantDevicesField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public long TenantId {
            get {
                return this.tenantIdField;
            }
            set {
                this.tenantIdField = value;
                this.RaisePropertyChanged("TenantId");
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Order=1)]
        public TenantDevice[] TenantDevices {
            get {
                return this.tenantDevicesField;
            }
            set {
                this.tenantDevicesField = value;
                this.RaisePropertyChanged("TenantDevices");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class GetDevicesForTenantInput : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long tenantIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public long TenantId {
            get {
                return this.tenantIdField;
            }
            set {
                this.tenantIdField = value;
                this.RaisePropertyChanged("TenantId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
