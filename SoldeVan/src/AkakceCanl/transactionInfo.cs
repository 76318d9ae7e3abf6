namespace SoldeVan.AkakceCanlıService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
    public class transactionInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal totalPriceField;
        
        private decimal totalShipPriceField;
        
        private decimal paymentTotalField;
        
        private int installmentField;
        
        private int? extInstallmentField;
        
        private string customerIPField;
        
        private string pOSNameField;
        
        private bool is3DField;
        
        private int? md3DstatusCodeField;
        
        private string md3DstatusDescriptionField;
        
        private string paymentReferenceCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal totalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
                this.RaisePropertyChanged("totalPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal totalShipPrice {
            get {
                return this.totalShipPriceField;
            }
            set {
                this.totalShipPriceField = value;
                this.RaisePropertyChanged("totalShipPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal paymentTotal {
            get {
                return this.paymentTotalField;
            }
            set {
                this.paymentTotalField = value;
                this.RaisePropertyChanged("paymentTotal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int installment {
            get {
                return this.installmentField;
            }
            set {
                this.installmentField = value;
                this.RaisePropertyChanged("installment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public int? extInstallment {
            get {
                return this.extInstallmentField;
            }
            set {
                this.extInstallmentField = value;
                this.RaisePropertyChanged("extInstallment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string customerIP {
            get {
                return this.customerIPField;
            }
            set {
                this.customerIPField = value;
                this.RaisePropertyChanged("customerIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string POSName {
            get {
                return this.pOSNameField;
            }
            set {
                this.pOSNameField = value;
                this.RaisePropertyChanged("POSName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool is3D {
            get {
                return this.is3DField;
            }
            set {
                this.is3DField = value;
                this.RaisePropertyChanged("is3D");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public int? md3DstatusCode {
            get {
                return this.md3DstatusCodeField;
            }
            set {
                this.md3DstatusCodeField = value;
                this.RaisePropertyChanged("md3DstatusCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string md3DstatusDescription {
            get {
                return this.md3DstatusDescriptionField;
            }
            set {
                this.md3DstatusDescriptionField = value;
                this.RaisePropertyChanged("md3DstatusDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string paymentReferenceCode {
            get {
                return this.paymentReferenceCodeField;
            }
            set {
                this.paymentReferenceCodeField = value;
                this.RaisePropertyChanged("paymentReferenceCode");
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
