namespace SoldeVan.AkakceCanlıService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
    public class shippingInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> shippingDateField;
        
        private int? carrierIDField;
        
        private string carrierNameField;
        
        private string trackingURLField;
        
        private string trackingNoField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> shippingDate {
            get {
                return this.shippingDateField;
            }
            set {
                this.shippingDateField = value;
                this.RaisePropertyChanged("shippingDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public int? carrierID {
            get {
                return this.carrierIDField;
            }
            set {
                this.carrierIDField = value;
                this.RaisePropertyChanged("carrierID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string carrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
                this.RaisePropertyChanged("carrierName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string trackingURL {
            get {
                return this.trackingURLField;
            }
            set {
                this.trackingURLField = value;
                this.RaisePropertyChanged("trackingURL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string trackingNo {
            get {
                return this.trackingNoField;
            }
            set {
                this.trackingNoField = value;
                this.RaisePropertyChanged("trackingNo");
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
}
