namespace MarketPlace.Calderel.Urun
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UpdateTeknikDetayOzellikDilRequest")]
    public class UpdateTeknikDetayOzellikDilRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DilField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<TeknikDetayOzellikDil> ListeField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        public UpdateTeknikDetayOzellikDilRequest() {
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
        public string Dil {
            get {
                return this.DilField;
            }
            set {
                if ((object.ReferenceEquals(this.DilField, value) != true)) {
                    this.DilField = value;
                    this.RaisePropertyChanged("Dil");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<TeknikDetayOzellikDil> Liste {
            get {
                return this.ListeField;
            }
            set {
                if ((object.ReferenceEquals(this.ListeField, value) != true)) {
                    this.ListeField = value;
                    this.RaisePropertyChanged("Liste");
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
