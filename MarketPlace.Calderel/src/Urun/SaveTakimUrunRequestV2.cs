namespace MarketPlace.Calderel.Urun {

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "SaveTakimUrunRequestV2")]
    public partial class SaveTakimUrunRequestV2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KampanyaAdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime KampanyaBaslangicField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime KampanyaBitisField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<TakimUrunV2> TakimUrunListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunKartiTedarikciKoduField;

        private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        public string KampanyaAdi {
            get {
                return this.KampanyaAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.KampanyaAdiField, value) != true)) {
                    this.KampanyaAdiField = value;
                    this.RaisePropertyChanged("KampanyaAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime KampanyaBaslangic {
            get {
                return this.KampanyaBaslangicField;
            }
            set {
                if ((this.KampanyaBaslangicField.Equals(value) != true)) {
                    this.KampanyaBaslangicField = value;
                    this.RaisePropertyChanged("KampanyaBaslangic");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime KampanyaBitis {
            get {
                return this.KampanyaBitisField;
            }
            set {
                if ((this.KampanyaBitisField.Equals(value) != true)) {
                    this.KampanyaBitisField = value;
                    this.RaisePropertyChanged("KampanyaBitis");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<TakimUrunV2> TakimUrunList {
            get {
                return this.TakimUrunListField;
            }
            set {
                if ((object.ReferenceEquals(this.TakimUrunListField, value) != true)) {
                    this.TakimUrunListField = value;
                    this.RaisePropertyChanged("TakimUrunList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunKartiId {
            get {
                return this.UrunKartiIdField;
            }
            set {
                if ((this.UrunKartiIdField.Equals(value) != true)) {
                    this.UrunKartiIdField = value;
                    this.RaisePropertyChanged("UrunKartiId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunKartiTedarikciKodu {
            get {
                return this.UrunKartiTedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunKartiTedarikciKoduField, value) != true)) {
                    this.UrunKartiTedarikciKoduField = value;
                    this.RaisePropertyChanged("UrunKartiTedarikciKodu");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler comparand;
                do {
                    comparand = propertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(comparand, value);
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, comparand);
                } while ((object)propertyChanged != (object)comparand);
            }
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler comparand;
                do {
                    comparand = propertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler reduced = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(comparand, value);
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, reduced, comparand);
                } while ((object)propertyChanged != (object)comparand);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
