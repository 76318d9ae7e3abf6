namespace MarketPlace.Calderel.Urun {

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "DeleteTakimUrunRequest")]
    public partial class DeleteTakimUrunRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TakimUrunKartiIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TakimUrunKartiTedarikciKoduField;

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
        public int TakimUrunKartiId {
            get {
                return this.TakimUrunKartiIdField;
            }
            set {
                if ((this.TakimUrunKartiIdField.Equals(value) != true)) {
                    this.TakimUrunKartiIdField = value;
                    this.RaisePropertyChanged("TakimUrunKartiId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TakimUrunKartiTedarikciKodu {
            get {
                return this.TakimUrunKartiTedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.TakimUrunKartiTedarikciKoduField, value) != true)) {
                    this.TakimUrunKartiTedarikciKoduField = value;
                    this.RaisePropertyChanged("TakimUrunKartiTedarikciKodu");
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
