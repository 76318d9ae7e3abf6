namespace MarketPlace.Calderel.Custom
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KargoUlke", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class KargoUlke : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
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
