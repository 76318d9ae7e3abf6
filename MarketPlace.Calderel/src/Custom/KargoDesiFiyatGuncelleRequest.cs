namespace MarketPlace.Calderel.Custom
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KargoDesiFiyatGuncelleRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class KargoDesiFiyatGuncelleRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KargoDesiFiyatBilgisi KargoDesiFiyatBilgisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoKapsamiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SadeceSehirIcineGonderimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UlkeBelirleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UlkeIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedEvent;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KargoDesiFiyatBilgisi KargoDesiFiyatBilgisi {
            get {
                return this.KargoDesiFiyatBilgisiField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoDesiFiyatBilgisiField, value) != true)) {
                    this.KargoDesiFiyatBilgisiField = value;
                    this.RaisePropertyChanged("KargoDesiFiyatBilgisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoKapsami {
            get {
                return this.KargoKapsamiField;
            }
            set {
                if ((this.KargoKapsamiField.Equals(value) != true)) {
                    this.KargoKapsamiField = value;
                    this.RaisePropertyChanged("KargoKapsami");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SadeceSehirIcineGonderim {
            get {
                return this.SadeceSehirIcineGonderimField;
            }
            set {
                if ((this.SadeceSehirIcineGonderimField.Equals(value) != true)) {
                    this.SadeceSehirIcineGonderimField = value;
                    this.RaisePropertyChanged("SadeceSehirIcineGonderim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UlkeBelirle {
            get {
                return this.UlkeBelirleField;
            }
            set {
                if ((this.UlkeBelirleField.Equals(value) != true)) {
                    this.UlkeBelirleField = value;
                    this.RaisePropertyChanged("UlkeBelirle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UlkeID {
            get {
                return this.UlkeIDField;
            }
            set {
                if ((this.UlkeIDField.Equals(value) != true)) {
                    this.UlkeIDField = value;
                    this.RaisePropertyChanged("UlkeID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler combined;
                do {
                    h = this.propertyChangedEvent;
                    combined = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(h, value);
                } while ((object)System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEvent, combined, h) != (object)h);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler reduced;
                do {
                    h = this.propertyChangedEvent;
                    reduced = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(h, value);
                } while ((object)System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEvent, reduced, h) != (object)h);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
