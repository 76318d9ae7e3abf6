namespace MarketPlace.Calderel.Urun {

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "SelectTamamlayiciUrunFiltre")]
    public partial class SelectTamamlayiciUrunFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TamamlayiciUrunIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TamamlayiciUrunKartiIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TamamlayiciUrunKartiTedarikciKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TamamlayiciUrunTedarikciKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunKartiTedarikciKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunTedarikciKoduField;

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
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TamamlayiciUrunId {
            get {
                return this.TamamlayiciUrunIdField;
            }
            set {
                if ((this.TamamlayiciUrunIdField.Equals(value) != true)) {
                    this.TamamlayiciUrunIdField = value;
                    this.RaisePropertyChanged("TamamlayiciUrunId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TamamlayiciUrunKartiId {
            get {
                return this.TamamlayiciUrunKartiIdField;
            }
            set {
                if ((this.TamamlayiciUrunKartiIdField.Equals(value) != true)) {
                    this.TamamlayiciUrunKartiIdField = value;
                    this.RaisePropertyChanged("TamamlayiciUrunKartiId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TamamlayiciUrunKartiTedarikciKodu {
            get {
                return this.TamamlayiciUrunKartiTedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.TamamlayiciUrunKartiTedarikciKoduField, value) != true)) {
                    this.TamamlayiciUrunKartiTedarikciKoduField = value;
                    this.RaisePropertyChanged("TamamlayiciUrunKartiTedarikciKodu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TamamlayiciUrunTedarikciKodu {
            get {
                return this.TamamlayiciUrunTedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.TamamlayiciUrunTedarikciKoduField, value) != true)) {
                    this.TamamlayiciUrunTedarikciKoduField = value;
                    this.RaisePropertyChanged("TamamlayiciUrunTedarikciKodu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunId {
            get {
                return this.UrunIdField;
            }
            set {
                if ((this.UrunIdField.Equals(value) != true)) {
                    this.UrunIdField = value;
                    this.RaisePropertyChanged("UrunId");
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunTedarikciKodu {
            get {
                return this.UrunTedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunTedarikciKoduField, value) != true)) {
                    this.UrunTedarikciKoduField = value;
                    this.RaisePropertyChanged("UrunTedarikciKodu");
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
