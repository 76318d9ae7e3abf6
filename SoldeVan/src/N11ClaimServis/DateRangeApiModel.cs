namespace SoldeVan.N11ClaimServis {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.n11.com/ws/schemas")]
    public class DateRangeApiModel : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string startDateField;
        
        private string endDateField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string startDate {
            get => this.startDateField;
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("startDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string endDate {
            get => this.endDateField;
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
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
