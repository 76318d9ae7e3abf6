namespace SoldeVan.PttAVMServis {
    using System.Runtime.Serialization;
    using System.ComponentModel;


    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService", Name="UrunResimBase64")]
    public class UrunResimBase64 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Base64StringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileExtentionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Base64String {
            get {
                return this.Base64StringField;
            }
            set {
                if ((object.ReferenceEquals(this.Base64StringField, value) != true)) {
                    this.Base64StringField = value;
                    this.RaisePropertyChanged("Base64String");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileExtention {
            get {
                return this.FileExtentionField;
            }
            set {
                if ((object.ReferenceEquals(this.FileExtentionField, value) != true)) {
                    this.FileExtentionField = value;
                    this.RaisePropertyChanged("FileExtention");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sira {
            get {
                return this.SiraField;
            }
            set {
                if ((this.SiraField.Equals(value) != true)) {
                    this.SiraField = value;
                    this.RaisePropertyChanged("Sira");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler priorHandler = this.PropertyChanged1;
                PropertyChangedEventHandler comparand;
                do {
                    comparand = priorHandler;
                    PropertyChangedEventHandler newHandler = comparand + value;
                    priorHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged1, newHandler, comparand);
                }
                while (!object.ReferenceEquals(priorHandler, comparand));
            }
            remove {
                PropertyChangedEventHandler priorHandler = this.PropertyChanged1;
                PropertyChangedEventHandler comparand;
                do {
                    comparand = priorHandler;
                    PropertyChangedEventHandler newHandler = comparand - value;
                    priorHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged1, newHandler, comparand);
                }
                while (!object.ReferenceEquals(priorHandler, comparand));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
