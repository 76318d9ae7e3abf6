using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using A = MarketPlace.Tools.CommonHelper;

namespace MarketPlace.Calderel.Urun
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "UrunFiltre")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class UrunFiltre : IExtensibleDataObject, INotifyPropertyChanged
    {
        [OptionalField]
        private int AktifField;
        [OptionalField]
        private string BarkodField;
        [OptionalField]
        private string DilField;
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private DateTime? DuzenlemeTarihiBaslangicField;
        [OptionalField]
        private DateTime? DuzenlemeTarihiBitisField;
        [OptionalField]
        private DateTime? EklemeTarihiBaslangicField;
        [OptionalField]
        private DateTime? EklemeTarihiBitisField;
        [OptionalField]
        private DateTime? YayinTarihiBaslangicField;
        [OptionalField]
        private DateTime? YayinTarihiBitisField;
        [OptionalField]
        private string EntegrasyonDegerTanimField;
        [OptionalField]
        private string EntegrasyonKoduField;
        [OptionalField]
        private int FirsatField;
        [OptionalField]
        private List<UrunFiyatFiltre> FiyatFiltreField;
        [OptionalField]
        private bool? HediyeIpucuAktifField;
        [OptionalField]
        private bool IlgiliUrunleriListeleField;
        [OptionalField]
        private int IndirimliField;
        [OptionalField]
        private int KasaOnuFirsatlariField;
        [OptionalField]
        private int KategoriIDField;
        [OptionalField]
        private List<int> KategoriIDListField;
        [OptionalField]
        private int MarkaIDField;
        [OptionalField]
        private bool? MarketPlaceAktifField;
        [OptionalField]
        private bool? MarketPlaceAktif2Field;
        [OptionalField]
        private bool? MarketPlaceAktif3Field;
        [OptionalField]
        private bool? MarketPlaceAktif4Field;
        [OptionalField]
        private bool? MarketPlaceAktif5Field;
        [OptionalField]
        private bool PasifResimleriGetirField;
        [OptionalField]
        private UrunResimDurumu ResimDurumuField;
        [OptionalField]
        private DateTime? ResimEklemeTarihiBaslangicField;
        [OptionalField]
        private DateTime? ResimEklemeTarihiBitisField;
        [OptionalField]
        private DateTime? StokGuncellemeTarihiBaslangicField;
        [OptionalField]
        private DateTime? StokGuncellemeTarihiBitisField;
        [OptionalField]
        private string StokKoduField;
        [OptionalField]
        private List<string> StokKoduListField;
        [OptionalField]
        private int TedarikciIDField;
        [OptionalField]
        private string TedarikciKoduField;
        [OptionalField]
        private double? ToplamStokAdediBasField;
        [OptionalField]
        private double? ToplamStokAdediSonField;
        [OptionalField]
        private int UrunKartiIDField;
        [OptionalField]
        private int VitrinField;

        public UrunFiltre()
        {
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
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

        [DataMember]
        public int Aktif
        {
            get
            {
                return this.AktifField;
            }
            set
            {
                if (!this.AktifField.Equals(value))
                {
                    this.AktifField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(692));
                }
            }
        }

        [DataMember]
        public string Barkod
        {
            get
            {
                return this.BarkodField;
            }
            set
            {
                if (!object.ReferenceEquals(this.BarkodField, value))
                {
                    this.BarkodField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5681));
                }
            }
        }

        [DataMember]
        public string Dil
        {
            get
            {
                return this.DilField;
            }
            set
            {
                if (!object.ReferenceEquals(this.DilField, value))
                {
                    this.DilField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5246));
                }
            }
        }

        [DataMember]
        public DateTime? DuzenlemeTarihiBaslangic
        {
            get
            {
                return this.DuzenlemeTarihiBaslangicField;
            }
            set
            {
                if (!object.Equals(this.DuzenlemeTarihiBaslangicField, value))
                {
                    this.DuzenlemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5694));
                }
            }
        }

        [DataMember]
        public DateTime? DuzenlemeTarihiBitis
        {
            get
            {
                return this.DuzenlemeTarihiBitisField;
            }
            set
            {
                if (!object.Equals(this.DuzenlemeTarihiBitisField, value))
                {
                    this.DuzenlemeTarihiBitisField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5743));
                }
            }
        }

        [DataMember]
        public DateTime? EklemeTarihiBaslangic
        {
            get
            {
                return this.EklemeTarihiBaslangicField;
            }
            set
            {
                if (!object.Equals(this.EklemeTarihiBaslangicField, value))
                {
                    this.EklemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5784));
                }
            }
        }

        [DataMember]
        public DateTime? EklemeTarihiBitis
        {
            get
            {
                return this.EklemeTarihiBitisField;
            }
            set
            {
                if (!object.Equals(this.EklemeTarihiBitisField, value))
                {
                    this.EklemeTarihiBitisField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5827));
                }
            }
        }

        [DataMember]
        public DateTime? YayinTarihiBaslangic
        {
            get
            {
                return this.YayinTarihiBaslangicField;
            }
            set
            {
                if (!object.Equals(this.YayinTarihiBaslangicField, value))
                {
                    this.YayinTarihiBaslangicField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5862));
                }
            }
        }

        [DataMember]
        public DateTime? YayinTarihiBitis
        {
            get
            {
                return this.YayinTarihiBitisField;
            }
            set
            {
                if (!object.Equals(this.YayinTarihiBitisField, value))
                {
                    this.YayinTarihiBitisField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5903));
                }
            }
        }

        [DataMember]
        public string EntegrasyonDegerTanim
        {
            get
            {
                return this.EntegrasyonDegerTanimField;
            }
            set
            {
                if (!object.ReferenceEquals(this.EntegrasyonDegerTanimField, value))
                {
                    this.EntegrasyonDegerTanimField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5936));
                }
            }
        }

        [DataMember]
        public string EntegrasyonKodu
        {
            get
            {
                return this.EntegrasyonKoduField;
            }
            set
            {
                if (!object.ReferenceEquals(this.EntegrasyonKoduField, value))
                {
                    this.EntegrasyonKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5979));
                }
            }
        }

        [DataMember]
        public int Firsat
        {
            get
            {
                return this.FirsatField;
            }
            set
            {
                if (!this.FirsatField.Equals(value))
                {
                    this.FirsatField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6010));
                }
            }
        }

        [DataMember]
        public List<UrunFiyatFiltre> FiyatFiltre
        {
            get
            {
                return this.FiyatFiltreField;
            }
            set
            {
                if (!object.ReferenceEquals(this.FiyatFiltreField, value))
                {
                    this.FiyatFiltreField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6023));
                }
            }
        }

        [DataMember]
        public bool? HediyeIpucuAktif
        {
            get
            {
                return this.HediyeIpucuAktifField;
            }
            set
            {
                if (!this.HediyeIpucuAktifField.Equals(value))
                {
                    this.HediyeIpucuAktifField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6046));
                }
            }
        }

        [DataMember]
        public bool IlgiliUrunleriListele
        {
            get
            {
                return this.IlgiliUrunleriListeleField;
            }
            set
            {
                if (!this.IlgiliUrunleriListeleField.Equals(value))
                {
                    this.IlgiliUrunleriListeleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6079));
                }
            }
        }

        [DataMember]
        public int Indirimli
        {
            get
            {
                return this.IndirimliField;
            }
            set
            {
                if (!this.IndirimliField.Equals(value))
                {
                    this.IndirimliField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6122));
                }
            }
        }

        [DataMember]
        public int KasaOnuFirsatlari
        {
            get
            {
                return this.KasaOnuFirsatlariField;
            }
            set
            {
                if (!this.KasaOnuFirsatlariField.Equals(value))
                {
                    this.KasaOnuFirsatlariField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6141));
                }
            }
        }

        [DataMember]
        public int KategoriID
        {
            get
            {
                return this.KategoriIDField;
            }
            set
            {
                if (!this.KategoriIDField.Equals(value))
                {
                    this.KategoriIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6176));
                }
            }
        }

        [DataMember]
        public List<int> KategoriIDList
        {
            get
            {
                return this.KategoriIDListField;
            }
            set
            {
                if (!object.ReferenceEquals(this.KategoriIDListField, value))
                {
                    this.KategoriIDListField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6197));
                }
            }
        }

        [DataMember]
        public int MarkaID
        {
            get
            {
                return this.MarkaIDField;
            }
            set
            {
                if (!this.MarkaIDField.Equals(value))
                {
                    this.MarkaIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6226));
                }
            }
        }

        [DataMember]
        public bool? MarketPlaceAktif
        {
            get
            {
                return this.MarketPlaceAktifField;
            }
            set
            {
                if (!this.MarketPlaceAktifField.Equals(value))
                {
                    this.MarketPlaceAktifField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6241));
                }
            }
        }

        [DataMember]
        public bool? MarketPlaceAktif2
        {
            get
            {
                return this.MarketPlaceAktif2Field;
            }
            set
            {
                if (!this.MarketPlaceAktif2Field.Equals(value))
                {
                    this.MarketPlaceAktif2Field = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6274));
                }
            }
        }

        [DataMember]
        public bool? MarketPlaceAktif3
        {
            get
            {
                return this.MarketPlaceAktif3Field;
            }
            set
            {
                if (!this.MarketPlaceAktif3Field.Equals(value))
                {
                    this.MarketPlaceAktif3Field = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6309));
                }
            }
        }

        [DataMember]
        public bool? MarketPlaceAktif4
        {
            get
            {
                return this.MarketPlaceAktif4Field;
            }
            set
            {
                if (!this.MarketPlaceAktif4Field.Equals(value))
                {
                    this.MarketPlaceAktif4Field = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6344));
                }
            }
        }

        [DataMember]
        public bool? MarketPlaceAktif5
        {
            get
            {
                return this.MarketPlaceAktif5Field;
            }
            set
            {
                if (!this.MarketPlaceAktif5Field.Equals(value))
                {
                    this.MarketPlaceAktif5Field = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6379));
                }
            }
        }

        [DataMember]
        public bool PasifResimleriGetir
        {
            get
            {
                return this.PasifResimleriGetirField;
            }
            set
            {
                if (!this.PasifResimleriGetirField.Equals(value))
                {
                    this.PasifResimleriGetirField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6414));
                }
            }
        }

        [DataMember]
        public UrunResimDurumu ResimDurumu
        {
            get
            {
                return this.ResimDurumuField;
            }
            set
            {
                if (!this.ResimDurumuField.Equals(value))
                {
                    this.ResimDurumuField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6453));
                }
            }
        }

        [DataMember]
        public DateTime? ResimEklemeTarihiBaslangic
        {
            get
            {
                return this.ResimEklemeTarihiBaslangicField;
            }
            set
            {
                if (!object.Equals(this.ResimEklemeTarihiBaslangicField, value))
                {
                    this.ResimEklemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6476));
                }
            }
        }

        [DataMember]
        public DateTime? ResimEklemeTarihiBitis
        {
            get
            {
                return this.ResimEklemeTarihiBitisField;
            }
            set
            {
                if (!object.Equals(this.ResimEklemeTarihiBitisField, value))
                {
                    this.ResimEklemeTarihiBitisField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6529));
                }
            }
        }

        [DataMember]
        public DateTime? StokGuncellemeTarihiBaslangic
        {
            get
            {
                return this.StokGuncellemeTarihiBaslangicField;
            }
            set
            {
                if (!object.Equals(this.StokGuncellemeTarihiBaslangicField, value))
                {
                    this.StokGuncellemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6574));
                }
            }
        }

        [DataMember]
        public DateTime? StokGuncellemeTarihiBitis
        {
            get
            {
                return this.StokGuncellemeTarihiBitisField;
            }
            set
            {
                if (!object.Equals(this.StokGuncellemeTarihiBitisField, value))
                {
                    this.StokGuncellemeTarihiBitisField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6633));
                }
            }
        }

        [DataMember]
        public string StokKodu
        {
            get
            {
                return this.StokKoduField;
            }
            set
            {
                if (!object.ReferenceEquals(this.StokKoduField, value))
                {
                    this.StokKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6684));
                }
            }
        }

        [DataMember]
        public List<string> StokKoduList
        {
            get
            {
                return this.StokKoduListField;
            }
            set
            {
                if (!object.ReferenceEquals(this.StokKoduListField, value))
                {
                    this.StokKoduListField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6701));
                }
            }
        }

        [DataMember]
        public int TedarikciID
        {
            get
            {
                return this.TedarikciIDField;
            }
            set
            {
                if (!this.TedarikciIDField.Equals(value))
                {
                    this.TedarikciIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6726));
                }
            }
        }

        [DataMember]
        public string TedarikciKodu
        {
            get
            {
                return this.TedarikciKoduField;
            }
            set
            {
                if (!object.ReferenceEquals(this.TedarikciKoduField, value))
                {
                    this.TedarikciKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3797));
                }
            }
        }

        [DataMember]
        public double? ToplamStokAdediBas
        {
            get
            {
                return this.ToplamStokAdediBasField;
            }
            set
            {
                if (!this.ToplamStokAdediBasField.Equals(value))
                {
                    this.ToplamStokAdediBasField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6749));
                }
            }
        }

        [DataMember]
        public double? ToplamStokAdediSon
        {
            get
            {
                return this.ToplamStokAdediSonField;
            }
            set
            {
                if (!this.ToplamStokAdediSonField.Equals(value))
                {
                    this.ToplamStokAdediSonField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6786));
                }
            }
        }

        [DataMember]
        public int UrunKartiID
        {
            get
            {
                return this.UrunKartiIDField;
            }
            set
            {
                if (!this.UrunKartiIDField.Equals(value))
                {
                    this.UrunKartiIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3837));
                }
            }
        }

        [DataMember]
        public int Vitrin
        {
            get
            {
                return this.VitrinField;
            }
            set
            {
                if (!this.VitrinField.Equals(value))
                {
                    this.VitrinField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6823));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
