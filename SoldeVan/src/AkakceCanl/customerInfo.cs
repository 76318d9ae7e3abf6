namespace SoldeVan.AkakceCanlıService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
    public class customerInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string customerNameField;
        
        private string customerSurnameField;
        
        private string emailField;
        
        private string cellPhoneField;
        
        private bool? corporateInvoiceField;
        
        private string taxNumberField;
        
        private string taxOfficeField;
        
        private string corporateNameField;
        
        private string deliverToNameField;
        
        private string deliverToSurnameField;
        
        private string deliverStreetAddressField;
        
        private string deliverDistrictField;
        
        private string deliverCityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string customerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
                this.RaisePropertyChanged("customerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string customerSurname {
            get {
                return this.customerSurnameField;
            }
            set {
                this.customerSurnameField = value;
                this.RaisePropertyChanged("customerSurname");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string cellPhone {
            get {
                return this.cellPhoneField;
            }
            set {
                this.cellPhoneField = value;
                this.RaisePropertyChanged("cellPhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public bool? corporateInvoice {
            get {
                return this.corporateInvoiceField;
            }
            set {
                this.corporateInvoiceField = value;
                this.RaisePropertyChanged("corporateInvoice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string taxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
                this.RaisePropertyChanged("taxNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string taxOffice {
            get {
                return this.taxOfficeField;
            }
            set {
                this.taxOfficeField = value;
                this.RaisePropertyChanged("taxOffice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string corporateName {
            get {
                return this.corporateNameField;
            }
            set {
                this.corporateNameField = value;
                this.RaisePropertyChanged("corporateName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string deliverToName {
            get {
                return this.deliverToNameField;
            }
            set {
                this.deliverToNameField = value;
                this.RaisePropertyChanged("deliverToName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string deliverToSurname {
            get {
                return this.deliverToSurnameField;
            }
            set {
                this.deliverToSurnameField = value;
                this.RaisePropertyChanged("deliverToSurname");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string deliverStreetAddress {
            get {
                return this.deliverStreetAddressField;
            }
            set {
                this.deliverStreetAddressField = value;
                this.RaisePropertyChanged("deliverStreetAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string deliverDistrict {
            get {
                return this.deliverDistrictField;
            }
            set {
                this.deliverDistrictField = value;
                this.RaisePropertyChanged("deliverDistrict");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string deliverCity {
            get {
                return this.deliverCityField;
            }
            set {
                this.deliverCityField = value;
                this.RaisePropertyChanged("deliverCity");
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
