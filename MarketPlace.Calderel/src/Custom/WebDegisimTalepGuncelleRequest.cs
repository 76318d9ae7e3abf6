namespace MarketPlace.Calderel.Custom {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebDegisimTalepGuncelleRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebDegisimTalepGuncelleRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailGonderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DegisimTalepUpdate TalepField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunleriGuncelleField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailGonder {
            get {
                return this.MailGonderField;
            }
            set {
                if ((this.MailGonderField.Equals(value) != true)) {
                    this.MailGonderField = value;
                    this.RaisePropertyChanged("MailGonder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DegisimTalepUpdate Talep {
            get {
                return this.TalepField;
            }
            set {
                if ((object.ReferenceEquals(this.TalepField, value) != true)) {
                    this.TalepField = value;
                    this.RaisePropertyChanged("Talep");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunleriGuncelle {
            get {
                return this.UrunleriGuncelleField;
            }
            set {
                if ((this.UrunleriGuncelleField.Equals(value) != true)) {
                    this.UrunleriGuncelleField = value;
                    this.RaisePropertyChanged("UrunleriGuncelle");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, original);
                } 
                    while (((object)current != (object)original));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, reduced, original);
                } 
                    while (((object)current != (object)original));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
