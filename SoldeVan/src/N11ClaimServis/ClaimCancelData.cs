namespace SoldeVan.N11ClaimServis {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.n11.com/ws/schemas")]
    public class ClaimCancelData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string claimCancelIdField;
        
        private string statusField;
        
        private string executerField;
        
        private string cancelReasonTypeField;
        
        private string cancelReasonDescriptionField;
        
        private string orderNumberField;
        
        private string shipmentMethodField;
        
        private string bundleNameField;
        
        private string requestDateField;
        
        private string deniedDateField;
        
        private string completedDateField;
        
        private string productIdField;
        
        private string productNameField;
        
        private string quantityField;
        
        private string unitPriceField;
        
        private string finalPriceField;
        
        private string denyReasonTypeField;
        
        private string denyReasonDescriptionField;
        
        private string shipmentCompanyField;
        
        private string deliveryFeeTypeField;
        
        private string buyerPhoneField;
        
        private string buyerEmailField;
        
        private string buyerNameField;
        
        private string paymentDateField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string claimCancelId {
            get => this.claimCancelIdField;
            set {
                this.claimCancelIdField = value;
                this.RaisePropertyChanged("claimCancelId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status {
            get => this.statusField;
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string executer {
            get => this.executerField;
            set {
                this.executerField = value;
                this.RaisePropertyChanged("executer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cancelReasonType {
            get => this.cancelReasonTypeField;
            set {
                this.cancelReasonTypeField = value;
                this.RaisePropertyChanged("cancelReasonType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cancelReasonDescription {
            get => this.cancelReasonDescriptionField;
            set {
                this.cancelReasonDescriptionField = value;
                this.RaisePropertyChanged("cancelReasonDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderNumber {
            get => this.orderNumberField;
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("orderNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentMethod {
            get => this.shipmentMethodField;
            set {
                this.shipmentMethodField = value;
                this.RaisePropertyChanged("shipmentMethod");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bundleName {
            get => this.bundleNameField;
            set {
                this.bundleNameField = value;
                this.RaisePropertyChanged("bundleName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string requestDate {
            get => this.requestDateField;
            set {
                this.requestDateField = value;
                this.RaisePropertyChanged("requestDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deniedDate {
            get => this.deniedDateField;
            set {
                this.deniedDateField = value;
                this.RaisePropertyChanged("deniedDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string completedDate {
            get => this.completedDateField;
            set {
                this.completedDateField = value;
                this.RaisePropertyChanged("completedDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productId {
            get => this.productIdField;
            set {
                this.productIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productName {
            get => this.productNameField;
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("productName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantity {
            get => this.quantityField;
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string unitPrice {
            get => this.unitPriceField;
            set {
                this.unitPriceField = value;
                this.RaisePropertyChanged("unitPrice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string finalPrice {
            get => this.finalPriceField;
            set {
                this.finalPriceField = value;
                this.RaisePropertyChanged("finalPrice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string denyReasonType {
            get => this.denyReasonTypeField;
            set {
                this.denyReasonTypeField = value;
                this.RaisePropertyChanged("denyReasonType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string denyReasonDescription {
            get => this.denyReasonDescriptionField;
            set {
                this.denyReasonDescriptionField = value;
                this.RaisePropertyChanged("denyReasonDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentCompany {
            get => this.shipmentCompanyField;
            set {
                this.shipmentCompanyField = value;
                this.RaisePropertyChanged("shipmentCompany");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryFeeType {
            get => this.deliveryFeeTypeField;
            set {
                this.deliveryFeeTypeField = value;
                this.RaisePropertyChanged("deliveryFeeType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buyerPhone {
            get => this.buyerPhoneField;
            set {
                this.buyerPhoneField = value;
                this.RaisePropertyChanged("buyerPhone");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buyerEmail {
            get => this.buyerEmailField;
            set {
                this.buyerEmailField = value;
                this.RaisePropertyChanged("buyerEmail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buyerName {
            get => this.buyerNameField;
            set {
                this.buyerNameField = value;
                this.RaisePropertyChanged("buyerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string paymentDate {
            get => this.paymentDateField;
            set {
                this.paymentDateField = value;
                this.RaisePropertyChanged("paymentDate");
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
