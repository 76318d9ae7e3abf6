namespace MarketPlace.Calderel.Urun
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveKombinUrunRequestV2")]
    [System.SerializableAttribute()]
    public class SaveKombinUrunRequestV2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KombinUrunAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KombinUrunKartiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KombinUrunKartiTedarikciKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KombinUrunSatinAlinabilirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KombinUrunTopluSatinAlinabilirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> UrunKartiIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> UrunKartiTedarikciKoduListField;
        
        public SaveKombinUrunRequestV2() {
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
        public System.Nullable<bool> KombinUrunAktif {
            get {
                return this.KombinUrunAktifField;
            }
            set {
                if ((this.KombinUrunAktifField.Equals(value) != true)) {
                    this.KombinUrunAktifField = value;
                    this.RaisePropertyChanged("KombinUrunAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KombinUrunKartiId {
            get {
                return this.KombinUrunKartiIdField;
            }
            set {
                if ((this.KombinUrunKartiIdField.Equals(value) != true)) {
                    this.KombinUrunKartiIdField = value;
                    this.RaisePropertyChanged("KombinUrunKartiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KombinUrunKartiTedarikciKodu {
            get {
                return this.KombinUrunKartiTedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.KombinUrunKartiTedarikciKoduField, value) != true)) {
                    this.KombinUrunKartiTedarikciKoduField = value;
                    this.RaisePropertyChanged("KombinUrunKartiTedarikciKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KombinUrunSatinAlinabilir {
            get {
                return this.KombinUrunSatinAlinabilirField;
            }
            set {
                if ((this.KombinUrunSatinAlinabilirField.Equals(value) != true)) {
                    this.KombinUrunSatinAlinabilirField = value;
                    this.RaisePropertyChanged("KombinUrunSatinAlinabilir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KombinUrunTopluSatinAlinabilir {
            get {
                return this.KombinUrunTopluSatinAlinabilirField;
            }
            set {
                if ((this.KombinUrunTopluSatinAlinabilirField.Equals(value) != true)) {
                    this.KombinUrunTopluSatinAlinabilirField = value;
                    this.RaisePropertyChanged("KombinUrunTopluSatinAlinabilir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> UrunKartiIdList {
            get {
                return this.UrunKartiIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunKartiIdListField, value) != true)) {
                    this.UrunKartiIdListField = value;
                    this.RaisePropertyChanged("UrunKartiIdList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> UrunKartiTedarikciKoduList {
            get {
                return this.UrunKartiTedarikciKoduListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunKartiTedarikciKoduListField, value) != true)) {
                    this.UrunKartiTedarikciKoduListField = value;
                    this.RaisePropertyChanged("UrunKartiTedarikciKoduList");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler caretaker = this.PropertyChanged;
            if ((caretaker != null)) {
                caretaker(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
