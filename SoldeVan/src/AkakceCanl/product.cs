namespace SoldeVan.AkakceCanlıService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
    public class product : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string vendorSKUField;
        
        private string productNameField;
        
        private int itemQuantityField;
        
        private int itemDayOfDeliveryField;
        
        private int? expressDeliveryTimeField;
        
        private decimal itemPriceField;
        
        private decimal itemShipPriceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string vendorSKU {
            get {
                return this.vendorSKUField;
            }
            set {
                this.vendorSKUField = value;
                this.RaisePropertyChanged("vendorSKU");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("productName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int itemQuantity {
            get {
                return this.itemQuantityField;
            }
            set {
                this.itemQuantityField = value;
                this.RaisePropertyChanged("itemQuantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int itemDayOfDelivery {
            get {
                return this.itemDayOfDeliveryField;
            }
            set {
                this.itemDayOfDeliveryField = value;
                this.RaisePropertyChanged("itemDayOfDelivery");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public int? expressDeliveryTime {
            get {
                return this.expressDeliveryTimeField;
            }
            set {
                this.expressDeliveryTimeField = value;
                this.RaisePropertyChanged("expressDeliveryTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal itemPrice {
            get {
                return this.itemPriceField;
            }
            set {
                this.itemPriceField = value;
                this.RaisePropertyChanged("itemPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal itemShipPrice {
            get {
                return this.itemShipPriceField;
            }
            set {
                this.itemShipPriceField = value;
                this.RaisePropertyChanged("itemShipPrice");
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
