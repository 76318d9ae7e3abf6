namespace MarketPlace.Calderel.CalderelSiparisServis {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSepetUrun")]
    public partial class WebSepetUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DesiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KDVOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KDVTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoUcretiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiDilKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SepetIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpotResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StokKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UcretsizKargoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunSepetFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunSepetFiyatiKDVField;
        
        public WebSepetUrun() {
        }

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
        public double Adet {
            get {
                return this.AdetField;
            }
            set {
                if ((this.AdetField.Equals(value) != true)) {
                    this.AdetField = value;
                    this.RaisePropertyChanged("Adet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Desi {
            get {
                return this.DesiField;
            }
            set {
                if ((this.DesiField.Equals(value) != true)) {
                    this.DesiField = value;
                    this.RaisePropertyChanged("Desi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Fiyati {
            get {
                return this.FiyatiField;
            }
            set {
                if ((this.FiyatiField.Equals(value) != true)) {
                    this.FiyatiField = value;
                    this.RaisePropertyChanged("Fiyati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KDVOrani {
            get {
                return this.KDVOraniField;
            }
            set {
                if ((this.KDVOraniField.Equals(value) != true)) {
                    this.KDVOraniField = value;
                    this.RaisePropertyChanged("KDVOrani");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KDVTutari {
            get {
                return this.KDVTutariField;
            }
            set {
                if ((this.KDVTutariField.Equals(value) != true)) {
                    this.KDVTutariField = value;
                    this.RaisePropertyChanged("KDVTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KargoUcreti {
            get {
                return this.KargoUcretiField;
            }
            set {
                if ((this.KargoUcretiField.Equals(value) != true)) {
                    this.KargoUcretiField = value;
                    this.RaisePropertyChanged("KargoUcreti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimi {
            get {
                return this.ParaBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiField, value) != true)) {
                    this.ParaBirimiField = value;
                    this.RaisePropertyChanged("ParaBirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimiDilKodu {
            get {
                return this.ParaBirimiDilKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiDilKoduField, value) != true)) {
                    this.ParaBirimiDilKoduField = value;
                    this.RaisePropertyChanged("ParaBirimiDilKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SepetID {
            get {
                return this.SepetIDField;
            }
            set {
                if ((this.SepetIDField.Equals(value) != true)) {
                    this.SepetIDField = value;
                    this.RaisePropertyChanged("SepetID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpotResim {
            get {
                return this.SpotResimField;
            }
            set {
                if ((object.ReferenceEquals(this.SpotResimField, value) != true)) {
                    this.SpotResimField = value;
                    this.RaisePropertyChanged("SpotResim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StokKodu {
            get {
                return this.StokKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.StokKoduField, value) != true)) {
                    this.StokKoduField = value;
                    this.RaisePropertyChanged("StokKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UcretsizKargo {
            get {
                return this.UcretsizKargoField;
            }
            set {
                if ((this.UcretsizKargoField.Equals(value) != true)) {
                    this.UcretsizKargoField = value;
                    this.RaisePropertyChanged("UcretsizKargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAdi {
            get {
                return this.UrunAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunAdiField, value) != true)) {
                    this.UrunAdiField = value;
                    this.RaisePropertyChanged("UrunAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunID {
            get {
                return this.UrunIDField;
            }
            set {
                if ((this.UrunIDField.Equals(value) != true)) {
                    this.UrunIDField = value;
                    this.RaisePropertyChanged("UrunID");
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
        public double UrunSepetFiyati {
            get {
                return this.UrunSepetFiyatiField;
            }
            set {
                if ((this.UrunSepetFiyatiField.Equals(value) != true)) {
                    this.UrunSepetFiyatiField = value;
                    this.RaisePropertyChanged("UrunSepetFiyati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunSepetFiyatiKDV {
            get {
                return this.UrunSepetFiyatiKDVField;
            }
            set {
                if ((this.UrunSepetFiyatiKDVField.Equals(value) != true)) {
                    this.UrunSepetFiyatiKDVField = value;
                    this.RaisePropertyChanged("UrunSepetFiyatiKDV");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebHediyeCekiUygulaRequest")]
    public partial class WebHediyeCekiUygulaRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HediyeCekiKoduField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SepetIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIDField;
        
        public WebHediyeCekiUygulaRequest() {
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HediyeCekiKodu {
            get {
                return this.HediyeCekiKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.HediyeCekiKoduField, value) != true)) {
                    this.HediyeCekiKoduField = value;
                    this.RaisePropertyChanged("HediyeCekiKodu");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SepetID {
            get {
                return this.SepetIDField;
            }
            set {
                if ((this.SepetIDField.Equals(value) != true)) {
                    this.SepetIDField = value;
                    this.RaisePropertyChanged("SepetID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeID {
            get {
                return this.UyeIDField;
            }
            set {
                if ((this.UyeIDField.Equals(value) != true)) {
                    this.UyeIDField = value;
                    this.RaisePropertyChanged("UyeID");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebHediyeCekiOlusturRequest")]
    public partial class WebHediyeCekiOlusturRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AndroidAktifField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BaskaKampanyalarlaBilestirilebilirField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BLHediyeCekiKampanya> BirlestirilebilirKampanyalarField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IOSAktifField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimDegeriField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimTipiField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IndirimliUrunleKullanilabilirField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoUcretsizField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KategoriIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KullanimSayisiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarkaIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MinTutarKosuldaGecerliField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MinimumUrunTutariField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MobilAktifField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TarihBaslagicField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TarihBitisField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeAdiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeMaksimumKullanimSayisiField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WebAktifField;
        
        public WebHediyeCekiOlusturRequest() {
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AndroidAktif {
            get {
                return this.AndroidAktifField;
            }
            set {
                if ((this.AndroidAktifField.Equals(value) != true)) {
                    this.AndroidAktifField = value;
                    this.RaisePropertyChanged("AndroidAktif");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BaskaKampanyalarlaBilestirilebilir {
            get {
                return this.BaskaKampanyalarlaBilestirilebilirField;
            }
            set {
                if ((this.BaskaKampanyalarlaBilestirilebilirField.Equals(value) != true)) {
                    this.BaskaKampanyalarlaBilestirilebilirField = value;
                    this.RaisePropertyChanged("BaskaKampanyalarlaBilestirilebilir");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BLHediyeCekiKampanya> BirlestirilebilirKampanyalar {
            get {
                return this.BirlestirilebilirKampanyalarField;
            }
            set {
                if ((object.ReferenceEquals(this.BirlestirilebilirKampanyalarField, value) != true)) {
                    this.BirlestirilebilirKampanyalarField = value;
                    this.RaisePropertyChanged("BirlestirilebilirKampanyalar");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IOSAktif {
            get {
                return this.IOSAktifField;
            }
            set {
                if ((this.IOSAktifField.Equals(value) != true)) {
                    this.IOSAktifField = value;
                    this.RaisePropertyChanged("IOSAktif");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimDegeri {
            get {
                return this.IndirimDegeriField;
            }
            set {
                if ((this.IndirimDegeriField.Equals(value) != true)) {
                    this.IndirimDegeriField = value;
                    this.RaisePropertyChanged("IndirimDegeri");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimTipi {
            get {
                return this.IndirimTipiField;
            }
            set {
                if ((this.IndirimTipiField.Equals(value) != true)) {
                    this.IndirimTipiField = value;
                    this.RaisePropertyChanged("IndirimTipi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndirimliUrunleKullanilabilir {
            get {
                return this.IndirimliUrunleKullanilabilirField;
            }
            set {
                if ((this.IndirimliUrunleKullanilabilirField.Equals(value) != true)) {
                    this.IndirimliUrunleKullanilabilirField = value;
                    this.RaisePropertyChanged("IndirimliUrunleKullanilabilir");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoUcretsiz {
            get {
                return this.KargoUcretsizField;
            }
            set {
                if ((this.KargoUcretsizField.Equals(value) != true)) {
                    this.KargoUcretsizField = value;
                    this.RaisePropertyChanged("KargoUcretsiz");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KategoriId {
            get {
                return this.KategoriIdField;
            }
            set {
                if ((this.KategoriIdField.Equals(value) != true)) {
                    this.KategoriIdField = value;
                    this.RaisePropertyChanged("KategoriId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KullanimSayisi {
            get {
                return this.KullanimSayisiField;
            }
            set {
                if ((this.KullanimSayisiField.Equals(value) != true)) {
                    this.KullanimSayisiField = value;
                    this.RaisePropertyChanged("KullanimSayisi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MarkaID {
            get {
                return this.MarkaIDField;
            }
            set {
                if ((this.MarkaIDField.Equals(value) != true)) {
                    this.MarkaIDField = value;
                    this.RaisePropertyChanged("MarkaID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MinTutarKosuldaGecerli {
            get {
                return this.MinTutarKosuldaGecerliField;
            }
            set {
                if ((this.MinTutarKosuldaGecerliField.Equals(value) != true)) {
                    this.MinTutarKosuldaGecerliField = value;
                    this.RaisePropertyChanged("MinTutarKosuldaGecerli");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double MinimumUrunTutari {
            get {
                return this.MinimumUrunTutariField;
            }
            set {
                if ((this.MinimumUrunTutariField.Equals(value) != true)) {
                    this.MinimumUrunTutariField = value;
                    this.RaisePropertyChanged("MinimumUrunTutari");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MobilAktif {
            get {
                return this.MobilAktifField;
            }
            set {
                if ((this.MobilAktifField.Equals(value) != true)) {
                    this.MobilAktifField = value;
                    this.RaisePropertyChanged("MobilAktif");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TarihBaslagic {
            get {
                return this.TarihBaslagicField;
            }
            set {
                if ((this.TarihBaslagicField.Equals(value) != true)) {
                    this.TarihBaslagicField = value;
                    this.RaisePropertyChanged("TarihBaslagic");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TarihBitis {
            get {
                return this.TarihBitisField;
            }
            set {
                if ((this.TarihBitisField.Equals(value) != true)) {
                    this.TarihBitisField = value;
                    this.RaisePropertyChanged("TarihBitis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UyeAdi {
            get {
                return this.UyeAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.UyeAdiField, value) != true)) {
                    this.UyeAdiField = value;
                    this.RaisePropertyChanged("UyeAdi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeID {
            get {
                return this.UyeIDField;
            }
            set {
                if ((this.UyeIDField.Equals(value) != true)) {
                    this.UyeIDField = value;
                    this.RaisePropertyChanged("UyeID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeMaksimumKullanimSayisi {
            get {
                return this.UyeMaksimumKullanimSayisiField;
            }
            set {
                if ((this.UyeMaksimumKullanimSayisiField.Equals(value) != true)) {
                    this.UyeMaksimumKullanimSayisiField = value;
                    this.RaisePropertyChanged("UyeMaksimumKullanimSayisi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool WebAktif {
            get {
                return this.WebAktifField;
            }
            set {
                if ((this.WebAktifField.Equals(value) != true)) {
                    this.WebAktifField = value;
                    this.RaisePropertyChanged("WebAktif");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
