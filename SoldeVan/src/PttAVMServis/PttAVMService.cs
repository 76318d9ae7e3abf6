namespace SoldeVan.PttAVMServis
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Tedarikci", Namespace = "http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class Tedarikci : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciAdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TedarikciIdField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciAdi
        {
            get
            {
                return this.TedarikciAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TedarikciAdiField, value) != true))
                {
                    this.TedarikciAdiField = value;
                    this.RaisePropertyChanged("TedarikciAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TedarikciId
        {
            get
            {
                return this.TedarikciIdField;
            }
            set
            {
                if ((this.TedarikciIdField.Equals(value) != true))
                {
                    this.TedarikciIdField = value;
                    this.RaisePropertyChanged("TedarikciId");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "StokKontrolDetay", Namespace = "http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class StokKontrolDetay : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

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
        private System.Nullable<SoldeVan.PttAVMServis.KayitDurum> DurumField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GarantiSuresiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GarantiVerenFirmaField;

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
        private byte[] Resim1StreamField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Resim1UrlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] Resim2StreamField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Resim2UrlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] Resim3StreamField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Resim3UrlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SoldeVan.PttAVMServis.UrunResim> ResimListesiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RowCountField;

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
        private string UrunUrlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UzunAciklamaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SoldeVan.PttAVMServis.Variants> VariantListesiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YeniKategoriIdField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aciklama
        {
            get
            {
                return this.AciklamaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AciklamaField, value) != true))
                {
                    this.AciklamaField = value;
                    this.RaisePropertyChanged("Aciklama");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminCode
        {
            get
            {
                return this.AdminCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AdminCodeField, value) != true))
                {
                    this.AdminCodeField = value;
                    this.RaisePropertyChanged("AdminCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Agirlik
        {
            get
            {
                return this.AgirlikField;
            }
            set
            {
                if ((this.AgirlikField.Equals(value) != true))
                {
                    this.AgirlikField = value;
                    this.RaisePropertyChanged("Agirlik");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Aktif
        {
            get
            {
                return this.AktifField;
            }
            set
            {
                if ((this.AktifField.Equals(value) != true))
                {
                    this.AktifField = value;
                    this.RaisePropertyChanged("Aktif");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AltKategoriAdi
        {
            get
            {
                return this.AltKategoriAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AltKategoriAdiField, value) != true))
                {
                    this.AltKategoriAdiField = value;
                    this.RaisePropertyChanged("AltKategoriAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AltKategoriId
        {
            get
            {
                return this.AltKategoriIdField;
            }
            set
            {
                if ((this.AltKategoriIdField.Equals(value) != true))
                {
                    this.AltKategoriIdField = value;
                    this.RaisePropertyChanged("AltKategoriId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnaKategoriId
        {
            get
            {
                return this.AnaKategoriIdField;
            }
            set
            {
                if ((this.AnaKategoriIdField.Equals(value) != true))
                {
                    this.AnaKategoriIdField = value;
                    this.RaisePropertyChanged("AnaKategoriId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Barkod
        {
            get
            {
                return this.BarkodField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BarkodField, value) != true))
                {
                    this.BarkodField = value;
                    this.RaisePropertyChanged("Barkod");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BoyX
        {
            get
            {
                return this.BoyXField;
            }
            set
            {
                if ((this.BoyXField.Equals(value) != true))
                {
                    this.BoyXField = value;
                    this.RaisePropertyChanged("BoyX");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BoyY
        {
            get
            {
                return this.BoyYField;
            }
            set
            {
                if ((this.BoyYField.Equals(value) != true))
                {
                    this.BoyYField = value;
                    this.RaisePropertyChanged("BoyY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BoyZ
        {
            get
            {
                return this.BoyZField;
            }
            set
            {
                if ((this.BoyZField.Equals(value) != true))
                {
                    this.BoyZField = value;
                    this.RaisePropertyChanged("BoyZ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Desi
        {
            get
            {
                return this.DesiField;
            }
            set
            {
                if ((this.DesiField.Equals(value) != true))
                {
                    this.DesiField = value;
                    this.RaisePropertyChanged("Desi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SoldeVan.PttAVMServis.KayitDurum> Durum
        {
            get
            {
                return this.DurumField;
            }
            set
            {
                if ((this.DurumField.Equals(value) != true))
                {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GarantiSuresi
        {
            get
            {
                return this.GarantiSuresiField;
            }
            set
            {
                if ((this.GarantiSuresiField.Equals(value) != true))
                {
                    this.GarantiSuresiField = value;
                    this.RaisePropertyChanged("GarantiSuresi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GarantiVerenFirma
        {
            get
            {
                return this.GarantiVerenFirmaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GarantiVerenFirmaField, value) != true))
                {
                    this.GarantiVerenFirmaField = value;
                    this.RaisePropertyChanged("GarantiVerenFirma");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Iskonto
        {
            get
            {
                return this.IskontoField;
            }
            set
            {
                if ((this.IskontoField.Equals(value) != true))
                {
                    this.IskontoField = value;
                    this.RaisePropertyChanged("Iskonto");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KDVOran
        {
            get
            {
                return this.KDVOranField;
            }
            set
            {
                if ((this.KDVOranField.Equals(value) != true))
                {
                    this.KDVOranField = value;
                    this.RaisePropertyChanged("KDVOran");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KDVli
        {
            get
            {
                return this.KDVliField;
            }
            set
            {
                if ((this.KDVliField.Equals(value) != true))
                {
                    this.KDVliField = value;
                    this.RaisePropertyChanged("KDVli");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KDVsiz
        {
            get
            {
                return this.KDVsizField;
            }
            set
            {
                if ((this.KDVsizField.Equals(value) != true))
                {
                    this.KDVsizField = value;
                    this.RaisePropertyChanged("KDVsiz");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KategoriBilgisiGuncelle
        {
            get
            {
                return this.KategoriBilgisiGuncelleField;
            }
            set
            {
                if ((this.KategoriBilgisiGuncelleField.Equals(value) != true))
                {
                    this.KategoriBilgisiGuncelleField = value;
                    this.RaisePropertyChanged("KategoriBilgisiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Mevcut
        {
            get
            {
                return this.MevcutField;
            }
            set
            {
                if ((this.MevcutField.Equals(value) != true))
                {
                    this.MevcutField = value;
                    this.RaisePropertyChanged("Mevcut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Miktar
        {
            get
            {
                return this.MiktarField;
            }
            set
            {
                if ((this.MiktarField.Equals(value) != true))
                {
                    this.MiktarField = value;
                    this.RaisePropertyChanged("Miktar");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Resim1Stream
        {
            get
            {
                return this.Resim1StreamField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Resim1StreamField, value) != true))
                {
                    this.Resim1StreamField = value;
                    this.RaisePropertyChanged("Resim1Stream");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resim1Url
        {
            get
            {
                return this.Resim1UrlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Resim1UrlField, value) != true))
                {
                    this.Resim1UrlField = value;
                    this.RaisePropertyChanged("Resim1Url");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Resim2Stream
        {
            get
            {
                return this.Resim2StreamField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Resim2StreamField, value) != true))
                {
                    this.Resim2StreamField = value;
                    this.RaisePropertyChanged("Resim2Stream");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resim2Url
        {
            get
            {
                return this.Resim2UrlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Resim2UrlField, value) != true))
                {
                    this.Resim2UrlField = value;
                    this.RaisePropertyChanged("Resim2Url");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Resim3Stream
        {
            get
            {
                return this.Resim3StreamField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Resim3StreamField, value) != true))
                {
                    this.Resim3StreamField = value;
                    this.RaisePropertyChanged("Resim3Stream");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resim3Url
        {
            get
            {
                return this.Resim3UrlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Resim3UrlField, value) != true))
                {
                    this.Resim3UrlField = value;
                    this.RaisePropertyChanged("Resim3Url");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SoldeVan.PttAVMServis.UrunResim> ResimListesi
        {
            get
            {
                return this.ResimListesiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ResimListesiField, value) != true))
                {
                    this.ResimListesiField = value;
                    this.RaisePropertyChanged("ResimListesi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RowCount
        {
            get
            {
                return this.RowCountField;
            }
            set
            {
                if ((this.RowCountField.Equals(value) != true))
                {
                    this.RowCountField = value;
                    this.RaisePropertyChanged("RowCount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ShopId
        {
            get
            {
                return this.ShopIdField;
            }
            set
            {
                if ((this.ShopIdField.Equals(value) != true))
                {
                    this.ShopIdField = value;
                    this.RaisePropertyChanged("ShopId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag
        {
            get
            {
                return this.TagField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TagField, value) != true))
                {
                    this.TagField = value;
                    this.RaisePropertyChanged("Tag");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciAltKategoriAdi
        {
            get
            {
                return this.TedarikciAltKategoriAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TedarikciAltKategoriAdiField, value) != true))
                {
                    this.TedarikciAltKategoriAdiField = value;
                    this.RaisePropertyChanged("TedarikciAltKategoriAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TedarikciAltKategoriId
        {
            get
            {
                return this.TedarikciAltKategoriIdField;
            }
            set
            {
                if ((this.TedarikciAltKategoriIdField.Equals(value) != true))
                {
                    this.TedarikciAltKategoriIdField = value;
                    this.RaisePropertyChanged("TedarikciAltKategoriId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TedarikciSanalKategoriId
        {
            get
            {
                return this.TedarikciSanalKategoriIdField;
            }
            set
            {
                if ((this.TedarikciSanalKategoriIdField.Equals(value) != true))
                {
                    this.TedarikciSanalKategoriIdField = value;
                    this.RaisePropertyChanged("TedarikciSanalKategoriId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAdi
        {
            get
            {
                return this.UrunAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunAdiField, value) != true))
                {
                    this.UrunAdiField = value;
                    this.RaisePropertyChanged("UrunAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunId
        {
            get
            {
                return this.UrunIdField;
            }
            set
            {
                if ((this.UrunIdField.Equals(value) != true))
                {
                    this.UrunIdField = value;
                    this.RaisePropertyChanged("UrunId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunKodu
        {
            get
            {
                return this.UrunKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunKoduField, value) != true))
                {
                    this.UrunKoduField = value;
                    this.RaisePropertyChanged("UrunKodu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunUrl
        {
            get
            {
                return this.UrunUrlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunUrlField, value) != true))
                {
                    this.UrunUrlField = value;
                    this.RaisePropertyChanged("UrunUrl");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UzunAciklama
        {
            get
            {
                return this.UzunAciklamaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UzunAciklamaField, value) != true))
                {
                    this.UzunAciklamaField = value;
                    this.RaisePropertyChanged("UzunAciklama");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SoldeVan.PttAVMServis.Variants> VariantListesi
        {
            get
            {
                return this.VariantListesiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VariantListesiField, value) != true))
                {
                    this.VariantListesiField = value;
                    this.RaisePropertyChanged("VariantListesi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YeniKategoriId
        {
            get
            {
                return this.YeniKategoriIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.YeniKategoriIdField, value) != true))
                {
                    this.YeniKategoriIdField = value;
                    this.RaisePropertyChanged("YeniKategoriId");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "UrunResim", Namespace = "http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class UrunResim : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sira
        {
            get
            {
                return this.SiraField;
            }
            set
            {
                if ((this.SiraField.Equals(value) != true))
                {
                    this.SiraField = value;
                    this.RaisePropertyChanged("Sira");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url
        {
            get
            {
                return this.UrlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrlField, value) != true))
                {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
