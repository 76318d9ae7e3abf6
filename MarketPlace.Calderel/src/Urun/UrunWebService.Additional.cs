namespace MarketPlace.Calderel.Urun {

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveUrunKartiVideoRequest")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SaveUrunKartiVideoRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunKartiVideo VideoAyarField;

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
        public UrunKartiVideo VideoAyar {
            get {
                return this.VideoAyarField;
            }
            set {
                if ((object.ReferenceEquals(this.VideoAyarField, value) != true)) {
                    this.VideoAyarField = value;
                    this.RaisePropertyChanged("VideoAyar");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UrunKartiVideo")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class UrunKartiVideo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OtomatikOynatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TumKontrolleriGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunDetayVideoAyar UrunDetayVideoAyarField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunListedeGosterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VideoLinkField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VideoSesAktifField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VideoTagTipiField;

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
        public bool OtomatikOynat {
            get {
                return this.OtomatikOynatField;
            }
            set {
                if ((this.OtomatikOynatField.Equals(value) != true)) {
                    this.OtomatikOynatField = value;
                    this.RaisePropertyChanged("OtomatikOynat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TumKontrolleriGoster {
            get {
                return this.TumKontrolleriGosterField;
            }
            set {
                if ((this.TumKontrolleriGosterField.Equals(value) != true)) {
                    this.TumKontrolleriGosterField = value;
                    this.RaisePropertyChanged("TumKontrolleriGoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UrunDetayVideoAyar UrunDetayVideoAyar {
            get {
                return this.UrunDetayVideoAyarField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunDetayVideoAyarField, value) != true)) {
                    this.UrunDetayVideoAyarField = value;
                    this.RaisePropertyChanged("UrunDetayVideoAyar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunListedeGoster {
            get {
                return this.UrunListedeGosterField;
            }
            set {
                if ((this.UrunListedeGosterField.Equals(value) != true)) {
                    this.UrunListedeGosterField = value;
                    this.RaisePropertyChanged("UrunListedeGoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoLink {
            get {
                return this.VideoLinkField;
            }
            set {
                if ((object.ReferenceEquals(this.VideoLinkField, value) != true)) {
                    this.VideoLinkField = value;
                    this.RaisePropertyChanged("VideoLink");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VideoSesAktif {
            get {
                return this.VideoSesAktifField;
            }
            set {
                if ((this.VideoSesAktifField.Equals(value) != true)) {
                    this.VideoSesAktifField = value;
                    this.RaisePropertyChanged("VideoSesAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoTagTipi {
            get {
                return this.VideoTagTipiField;
            }
            set {
                if ((object.ReferenceEquals(this.VideoTagTipiField, value) != true)) {
                    this.VideoTagTipiField = value;
                    this.RaisePropertyChanged("VideoTagTipi");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UrunDetayVideoAyar")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class UrunDetayVideoAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IlkSiradaGosterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OtomatikOynatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TumKontrolleriGosterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VideoSesAktifField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VideoYenidenBaslasinField;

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
        public bool IlkSiradaGoster {
            get {
                return this.IlkSiradaGosterField;
            }
            set {
                if ((this.IlkSiradaGosterField.Equals(value) != true)) {
                    this.IlkSiradaGosterField = value;
                    this.RaisePropertyChanged("IlkSiradaGoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OtomatikOynat {
            get {
                return this.OtomatikOynatField;
            }
            set {
                if ((this.OtomatikOynatField.Equals(value) != true)) {
                    this.OtomatikOynatField = value;
                    this.RaisePropertyChanged("OtomatikOynat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TumKontrolleriGoster {
            get {
                return this.TumKontrolleriGosterField;
            }
            set {
                if ((this.TumKontrolleriGosterField.Equals(value) != true)) {
                    this.TumKontrolleriGosterField = value;
                    this.RaisePropertyChanged("TumKontrolleriGoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VideoSesAktif {
            get {
                return this.VideoSesAktifField;
            }
            set {
                if ((this.VideoSesAktifField.Equals(value) != true)) {
                    this.VideoSesAktifField = value;
                    this.RaisePropertyChanged("VideoSesAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VideoYenidenBaslasin {
            get {
                return this.VideoYenidenBaslasinField;
            }
            set {
                if ((this.VideoYenidenBaslasinField.Equals(value) != true)) {
                    this.VideoYenidenBaslasinField = value;
                    this.RaisePropertyChanged("VideoYenidenBaslasin");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UrunResimYukleRequest")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class UrunResimYukleRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebUrunResimEslestirmeTipi EslestirmeTipiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OncekiResimleriSilField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private char ResimAyraciField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResimOlmayanlaraResimEkleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimUploadKeyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebUrunResim> ResimlerField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiratipiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VaryasyonaResimYukleField;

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
        public bool OncekiResimleriSil {
            get {
                return this.OncekiResimleriSilField;
            }
            set {
                if ((this.OncekiResimleriSilField.Equals(value) != true)) {
                    this.OncekiResimleriSilField = value;
                    this.RaisePropertyChanged("OncekiResimleriSil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char ResimAyraci {
            get {
                return this.ResimAyraciField;
            }
            set {
                if ((this.ResimAyraciField.Equals(value) != true)) {
                    this.ResimAyraciField = value;
                    this.RaisePropertyChanged("ResimAyraci");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ResimOlmayanlaraResimEkle {
            get {
                return this.ResimOlmayanlaraResimEkleField;
            }
            set {
                if ((this.ResimOlmayanlaraResimEkleField.Equals(value) != true)) {
                    this.ResimOlmayanlaraResimEkleField = value;
                    this.RaisePropertyChanged("ResimOlmayanlaraResimEkle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResimUploadKey {
            get {
                return this.ResimUploadKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimUploadKeyField, value) != true)) {
                    this.ResimUploadKeyField = value;
                    this.RaisePropertyChanged("ResimUploadKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebUrunResim> Resimler {
            get {
                return this.ResimlerField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimlerField, value) != true)) {
                    this.ResimlerField = value;
                    this.RaisePropertyChanged("Resimler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiraNo {
            get {
                return this.SiraNoField;
            }
            set {
                if ((this.SiraNoField.Equals(value) != true)) {
                    this.SiraNoField = value;
                    this.RaisePropertyChanged("SiraNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Siratipi {
            get {
                return this.SiratipiField;
            }
            set {
                if ((this.SiratipiField.Equals(value) != true)) {
                    this.SiratipiField = value;
                    this.RaisePropertyChanged("Siratipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VaryasyonaResimYukle {
            get {
                return this.VaryasyonaResimYukleField;
            }
            set {
                if ((this.VaryasyonaResimYukleField.Equals(value) != true)) {
                    this.VaryasyonaResimYukleField = value;
                    this.RaisePropertyChanged("VaryasyonaResimYukle");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebUrunResim")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class WebUrunResim : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimAdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ResimBuyukField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimFormatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ResimSiraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ResimUrunDetayField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ResimUrunListeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VaryasyonIDField;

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
        public byte[] ResimBuyuk {
            get {
                return this.ResimBuyukField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimBuyukField, value) != true)) {
                    this.ResimBuyukField = value;
                    this.RaisePropertyChanged("ResimBuyuk");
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
        public byte[] ResimUrunDetay {
            get {
                return this.ResimUrunDetayField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimUrunDetayField, value) != true)) {
                    this.ResimUrunDetayField = value;
                    this.RaisePropertyChanged("ResimUrunDetay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ResimUrunListe {
            get {
                return this.ResimUrunListeField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimUrunListeField, value) != true)) {
                    this.ResimUrunListeField = value;
                    this.RaisePropertyChanged("ResimUrunListe");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VaryasyonID {
            get {
                return this.VaryasyonIDField;
            }
            set {
                if ((this.VaryasyonIDField.Equals(value) != true)) {
                    this.VaryasyonIDField = value;
                    this.RaisePropertyChanged("VaryasyonID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
