namespace MarketPlace.Calderel.CalderelSiparisServis {
    using System.Runtime.Serialization;
    using System;

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisSayfalama")]
    public class WebSiparisSayfalama : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int BaslangicIndexField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int KayitSayisiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SiralamaDegeriField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SiralamaYonuField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public WebSiparisSayfalama() {
        }
        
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
        public int BaslangicIndex {
            get {
                return this.BaslangicIndexField;
            }
            set {
                if ((this.BaslangicIndexField.Equals(value) != true)) {
                    this.BaslangicIndexField = value;
                    this.RaisePropertyChanged("BaslangicIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KayitSayisi {
            get {
                return this.KayitSayisiField;
            }
            set {
                if ((this.KayitSayisiField.Equals(value) != true)) {
                    this.KayitSayisiField = value;
                    this.RaisePropertyChanged("KayitSayisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaDegeri {
            get {
                return this.SiralamaDegeriField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaDegeriField, value) != true)) {
                    this.SiralamaDegeriField = value;
                    this.RaisePropertyChanged("SiralamaDegeri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaYonu {
            get {
                return this.SiralamaYonuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaYonuField, value) != true)) {
                    this.SiralamaYonuField = value;
                    this.RaisePropertyChanged("SiralamaYonu");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, original);
                }
                    while (((object)propertyChanged != (object)original));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, removed, original);
                }
                    while (((object)propertyChanged != (object)original));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged;
            propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
