namespace SoldeVan.PttAVMServis {
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService", Name="clsResultTransferObjec" +
        "t")]
    public class clsResultTransferObject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ErrorField;
        
        private bool SonucField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((this.SonucField.Equals(value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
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
