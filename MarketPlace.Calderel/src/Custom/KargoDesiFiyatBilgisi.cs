namespace MarketPlace.Calderel.Custom
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KargoDesiFiyatBilgisi", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class KargoDesiFiyatBilgisi : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DesiBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DesiSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SehirIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SehirIciField;
        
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
        public double DesiBas {
            get {
                return this.DesiBasField;
            }
            set {
                if ((this.DesiBasField.Equals(value) != true)) {
                    this.DesiBasField = value;
                    this.RaisePropertyChanged("DesiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DesiSon {
            get {
                return this.DesiSonField;
            }
            set {
                if ((this.DesiSonField.Equals(value) != true)) {
                    this.DesiSonField = value;
                    this.RaisePropertyChanged("DesiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Fiyat {
            get {
                return this.FiyatField;
            }
            set {
                if ((this.FiyatField.Equals(value) != true)) {
                    this.FiyatField = value;
                    this.RaisePropertyChanged("Fiyat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoID {
            get {
                return this.KargoIDField;
            }
            set {
                if ((this.KargoIDField.Equals(value) != true)) {
                    this.KargoIDField = value;
                    this.RaisePropertyChanged("KargoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SehirID {
            get {
                return this.SehirIDField;
            }
            set {
                if ((this.SehirIDField.Equals(value) != true)) {
                    this.SehirIDField = value;
                    this.RaisePropertyChanged("SehirID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SehirIci {
            get {
                return this.SehirIciField;
            }
            set {
                if ((this.SehirIciField.Equals(value) != true)) {
                    this.SehirIciField = value;
                    this.RaisePropertyChanged("SehirIci");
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
