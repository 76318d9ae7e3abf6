namespace MarketPlace.Calderel.Custom
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectIlceRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class SelectIlceRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FiltreIlIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FiltreIlceIDField;
        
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
        public int FiltreIlID {
            get {
                return this.FiltreIlIDField;
            }
            set {
                if ((this.FiltreIlIDField.Equals(value) != true)) {
                    this.FiltreIlIDField = value;
                    this.RaisePropertyChanged("FiltreIlID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FiltreIlceID {
            get {
                return this.FiltreIlceIDField;
            }
            set {
                if ((this.FiltreIlceIDField.Equals(value) != true)) {
                    this.FiltreIlceIDField = value;
                    this.RaisePropertyChanged("FiltreIlceID");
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
