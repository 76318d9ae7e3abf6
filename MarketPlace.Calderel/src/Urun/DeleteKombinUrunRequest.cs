namespace MarketPlace.Calderel.Urun
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="DeleteKombinUrunRequest")]
    [System.SerializableAttribute()]
    public class DeleteKombinUrunRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KombinKampanyaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KombinUrunKartiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KombinUrunKartiTedarikciKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunKartiTedarikciKoduField;
        
        public DeleteKombinUrunRequest() {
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
        public int KombinKampanyaId {
            get {
                return this.KombinKampanyaIdField;
            }
            set {
                if ((this.KombinKampanyaIdField.Equals(value) != true)) {
                    this.KombinKampanyaIdField = value;
                    this.RaisePropertyChanged("KombinKampanyaId");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler caretaker = this.PropertyChanged;
            if ((caretaker != null)) {
                caretaker(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
