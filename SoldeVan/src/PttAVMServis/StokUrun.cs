namespace SoldeVan.PttAVMServis {
    using System.Runtime.Serialization;
    using System.ComponentModel;


    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService", Name="StokUrun")]
    public class StokUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AgirlikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AltKategoriAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AltKategoriIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnaKategoriIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BoyXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BoyYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BoyZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<KayitDurum> DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GarantiSuresiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GarantiVerenFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GtinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAdminField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IskontoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal KDVOranField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal KDVliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal KDVsizField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KategoriBilgisiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MevcutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MiktarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SatisBaslangicTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SatisBitisTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ShopIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciAltKategoriAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TedarikciAltKategoriIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TedarikciSanalKategoriIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunResim> UrunResimleriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunResimBase64> UrunResimleriBase64Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UzunAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Variant> VariantListesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YeniKategoriIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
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
        public string Aciklama {
            get {
                return this.AciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.AciklamaField, value) != true)) {
                    this.AciklamaField = value;
                    this.RaisePropertyChanged("Aciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminCode {
            get {
                return this.AdminCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminCodeField, value) != true)) {
                    this.AdminCodeField = value;
                    this.RaisePropertyChanged("AdminCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Agirlik {
            get {
                return this.AgirlikField;
            }
            set {
                if ((this.AgirlikField.Equals(value) != true)) {
                    this.AgirlikField = value;
                    this.RaisePropertyChanged("Agirlik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Aktif {
            get {
                return this.AktifField;
            }
            set {
                if ((this.AktifField.Equals(value) != true)) {
                    this.AktifField = value;
                    this.RaisePropertyChanged("Aktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AltKategoriAdi {
            get {
                return this.AltKategoriAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.AltKategoriAdiField, value) != true)) {
                    this.AltKategoriAdiField = value;
                    this.RaisePropertyChanged("AltKategoriAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AltKategoriId {
            get {
                return this.AltKategoriIdField;
            }
            set {
                if ((this.AltKategoriIdField.Equals(value) != true)) {
                    this.AltKategoriIdField = value;
                    this.RaisePropertyChanged("AltKategoriId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnaKategoriId {
            get {
                return this.AnaKategoriIdField;
            }
            set {
                if ((this.AnaKategoriIdField.Equals(value) != true)) {
                    this.AnaKategoriIdField = value;
                    this.RaisePropertyChanged("AnaKategoriId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Barkod {
            get {
                return this.BarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.BarkodField, value) != true)) {
                    this.BarkodField = value;
                    this.RaisePropertyChanged("Barkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BoyX {
            get {
                return this.BoyXField;
            }
            set {
                if ((this.BoyXField.Equals(value) != true)) {
                    this.BoyXField = value;
                    this.RaisePropertyChanged("BoyX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BoyY {
            get {
                return this.BoyYField;
            }
            set {
                if ((this.BoyYField.Equals(value) != true)) {
                    this.BoyYField = value;
                    this.RaisePropertyChanged("BoyY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BoyZ {
            get {
                return this.BoyZField;
            }
            set {
                if ((this.BoyZField.Equals(value) != true)) {
                    this.BoyZField = value;
                    this.RaisePropertyChanged("BoyZ");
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
        public System.Nullable<KayitDurum> Durum {
            get {
                return this.DurumField;
            }
            set {
                if ((this.DurumField.Equals(value) != true)) {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GarantiSuresi {
            get {
                return this.GarantiSuresiField;
            }
            set {
                if ((this.GarantiSuresiField.Equals(value) != true)) {
                    this.GarantiSuresiField = value;
                    this.RaisePropertyChanged("GarantiSuresi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GarantiVerenFirma {
            get {
                return this.GarantiVerenFirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.GarantiVerenFirmaField, value) != true)) {
                    this.GarantiVerenFirmaField = value;
                    this.RaisePropertyChanged("GarantiVerenFirma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gtin {
            get {
                return this.GtinField;
            }
            set {
                if ((object.ReferenceEquals(this.GtinField, value) != true)) {
                    this.GtinField = value;
                    this.RaisePropertyChanged("Gtin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAdmin {
            get {
                return this.IsAdminField;
            }
            set {
                if ((this.IsAdminField.Equals(value) != true)) {
                    this.IsAdminField = value;
                    this.RaisePropertyChanged("IsAdmin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Iskonto {
            get {
                return this.IskontoField;
            }
            set {
                if ((this.IskontoField.Equals(value) != true)) {
                    this.IskontoField = value;
                    this.RaisePropertyChanged("Iskonto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KDVOran {
            get {
                return this.KDVOranField;
            }
            set {
                if ((this.KDVOranField.Equals(value) != true)) {
                    this.KDVOranField = value;
                    this.RaisePropertyChanged("KDVOran");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KDVli {
            get {
                return this.KDVliField;
            }
            set {
                if ((this.KDVliField.Equals(value) != true)) {
                    this.KDVliField = value;
                    this.RaisePropertyChanged("KDVli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KDVsiz {
            get {
                return this.KDVsizField;
            }
            set {
                if ((this.KDVsizField.Equals(value) != true)) {
                    this.KDVsizField = value;
                    this.RaisePropertyChanged("KDVsiz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KategoriBilgisiGuncelle {
            get {
                return this.KategoriBilgisiGuncelleField;
            }
            set {
                if ((this.KategoriBilgisiGuncelleField.Equals(value) != true)) {
                    this.KategoriBilgisiGuncelleField = value;
                    this.RaisePropertyChanged("KategoriBilgisiGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Mevcut {
            get {
                return this.MevcutField;
            }
            set {
                if ((this.MevcutField.Equals(value) != true)) {
                    this.MevcutField = value;
                    this.RaisePropertyChanged("Mevcut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Miktar {
            get {
                return this.MiktarField;
            }
            set {
                if ((this.MiktarField.Equals(value) != true)) {
                    this.MiktarField = value;
                    this.RaisePropertyChanged("Miktar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SatisBaslangicTarihi {
            get {
                return this.SatisBaslangicTarihiField;
            }
            set {
                if ((object.ReferenceEquals(this.SatisBaslangicTarihiField, value) != true)) {
                    this.SatisBaslangicTarihiField = value;
                    this.RaisePropertyChanged("SatisBaslangicTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SatisBitisTarihi {
            get {
                return this.SatisBitisTarihiField;
            }
            set {
                if ((object.ReferenceEquals(this.SatisBitisTarihiField, value) != true)) {
                    this.SatisBitisTarihiField = value;
                    this.RaisePropertyChanged("SatisBitisTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ShopId {
            get {
                return this.ShopIdField;
            }
            set {
                if ((this.ShopIdField.Equals(value) != true)) {
                    this.ShopIdField = value;
                    this.RaisePropertyChanged("ShopId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag {
            get {
                return this.TagField;
            }
            set {
                if ((object.ReferenceEquals(this.TagField, value) != true)) {
                    this.TagField = value;
                    this.RaisePropertyChanged("Tag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciAltKategoriAdi {
            get {
                return this.TedarikciAltKategoriAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.TedarikciAltKategoriAdiField, value) != true)) {
                    this.TedarikciAltKategoriAdiField = value;
                    this.RaisePropertyChanged("TedarikciAltKategoriAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TedarikciAltKategoriId {
            get {
                return this.TedarikciAltKategoriIdField;
            }
            set {
                if ((this.TedarikciAltKategoriIdField.Equals(value) != true)) {
                    this.TedarikciAltKategoriIdField = value;
                    this.RaisePropertyChanged("TedarikciAltKategoriId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TedarikciSanalKategoriId {
            get {
                return this.TedarikciSanalKategoriIdField;
            }
            set {
                if ((this.TedarikciSanalKategoriIdField.Equals(value) != true)) {
                    this.TedarikciSanalKategoriIdField = value;
                    this.RaisePropertyChanged("TedarikciSanalKategoriId");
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
        public string UrunKodu {
            get {
                return this.UrunKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunKoduField, value) != true)) {
                    this.UrunKoduField = value;
                    this.RaisePropertyChanged("UrunKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunResim> UrunResimleri {
            get {
                return this.UrunResimleriField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunResimleriField, value) != true)) {
                    this.UrunResimleriField = value;
                    this.RaisePropertyChanged("UrunResimleri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunResimBase64> UrunResimleriBase64 {
            get {
                return this.UrunResimleriBase64Field;
            }
            set {
                if ((object.ReferenceEquals(this.UrunResimleriBase64Field, value) != true)) {
                    this.UrunResimleriBase64Field = value;
                    this.RaisePropertyChanged("UrunResimleriBase64");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunUrl {
            get {
                return this.UrunUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunUrlField, value) != true)) {
                    this.UrunUrlField = value;
                    this.RaisePropertyChanged("UrunUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UzunAciklama {
            get {
                return this.UzunAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.UzunAciklamaField, value) != true)) {
                    this.UzunAciklamaField = value;
                    this.RaisePropertyChanged("UzunAciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Variant> VariantListesi {
            get {
                return this.VariantListesiField;
            }
            set {
                if ((object.ReferenceEquals(this.VariantListesiField, value) != true)) {
                    this.VariantListesiField = value;
                    this.RaisePropertyChanged("VariantListesi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YeniKategoriId {
            get {
                return this.YeniKategoriIdField;
            }
            set {
                if ((object.ReferenceEquals(this.YeniKategoriIdField, value) != true)) {
                    this.YeniKategoriIdField = value;
                    this.RaisePropertyChanged("YeniKategoriId");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler priorHandler = this.PropertyChanged1;
                PropertyChangedEventHandler comparand;
                do {
                    comparand = priorHandler;
                    PropertyChangedEventHandler newHandler = comparand + value;
                    priorHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged1, newHandler, comparand);
                }
                while (!object.ReferenceEquals(priorHandler, comparand));
            }
            remove {
                PropertyChangedEventHandler priorHandler = this.PropertyChanged1;
                PropertyChangedEventHandler comparand;
                do {
                    comparand = priorHandler;
                    PropertyChangedEventHandler newHandler = comparand - value;
                    priorHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged1, newHandler, comparand);
                }
                while (!object.ReferenceEquals(priorHandler, comparand));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
