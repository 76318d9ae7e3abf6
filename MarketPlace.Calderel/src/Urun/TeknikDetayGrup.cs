namespace MarketPlace.Calderel.Urun
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="TeknikDetayGrup")]
    public class TeknikDetayGrup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        public TeknikDetayGrup() {
        }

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
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sira {
            get {
                return this.SiraField;
            }
            set {
                if ((SiraField.Equals(value) != true)) {
                    this.SiraField = value;
                    this.RaisePropertyChanged("Sira");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tanim {
            get {
                return this.TanimField;
            }
            set {
                if ((object.ReferenceEquals(this.TanimField, value) != true)) {
                    this.TanimField = value;
                    this.RaisePropertyChanged("Tanim");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler f = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler m;
                do {
                    m = f;
                    System.ComponentModel.PropertyChangedEventHandler s = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(m, value);
                    f = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, s, m);
                }
                while ((object.ReferenceEquals(f, m) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler f = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler m;
                do {
                    m = f;
                    System.ComponentModel.PropertyChangedEventHandler s = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(m, value);
                    f = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, s, m);
                }
                while ((object.ReferenceEquals(f, m) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler f = this.propertyChangedField;
            if ((f != null)) {
                f(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
