namespace MarketPlace.Calderel.Urun
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="Urun360ResimYukleRequest")]
    [System.SerializableAttribute()]
    public class Urun360ResimYukleRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] DosyaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebUrunResimEslestirmeTipi EslestirmeTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ResimSiraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
        public Urun360ResimYukleRequest() {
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
        public byte[] Dosya {
            get {
                return this.DosyaField;
            }
            set {
                if ((object.ReferenceEquals(this.DosyaField, value) != true)) {
                    this.DosyaField = value;
                    this.RaisePropertyChanged("Dosya");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebUrunResimEslestirmeTipi EslestirmeTipi {
            get {
                return this.EslestirmeTipiField;
            }
            set {
                if ((this.EslestirmeTipiField.Equals(value) != true)) {
                    this.EslestirmeTipiField = value;
                    this.RaisePropertyChanged("EslestirmeTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Resim {
            get {
                return this.ResimField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimField, value) != true)) {
                    this.ResimField = value;
                    this.RaisePropertyChanged("Resim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResimAdi {
            get {
                return this.ResimAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimAdiField, value) != true)) {
                    this.ResimAdiField = value;
                    this.RaisePropertyChanged("ResimAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResimFormat {
            get {
                return this.ResimFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimFormatField, value) != true)) {
                    this.ResimFormatField = value;
                    this.RaisePropertyChanged("ResimFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ResimSira {
            get {
                return this.ResimSiraField;
            }
            set {
                if ((this.ResimSiraField.Equals(value) != true)) {
                    this.ResimSiraField = value;
                    this.RaisePropertyChanged("ResimSira");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunKartiID {
            get {
                return this.UrunKartiIDField;
            }
            set {
                if ((this.UrunKartiIDField.Equals(value) != true)) {
                    this.UrunKartiIDField = value;
                    this.RaisePropertyChanged("UrunKartiID");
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
