using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace MarketPlace.Calderel.Custom {

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [DataContract(Name = "WebKampanya", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class WebKampanya : IExtensibleDataObject, INotifyPropertyChanged {

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private int Adet1Field;

        [OptionalField]
        private int Adet2Field;

        [OptionalField]
        private bool AktifField;

        [OptionalField]
        private int BankaIDField;

        [OptionalField]
        private DateTime BaslangicTarihiField;

        [OptionalField]
        private DateTime BitisTarihiField;

        [OptionalField]
        private DateTime EklemeTarihiField;

        [OptionalField]
        private string ExtJsonDataField;

        [OptionalField]
        private int HedefEtiketIDField;

        [OptionalField]
        private int HedefKategoriIDField;

        [OptionalField]
        private int HedefUrunIDField;

        [OptionalField]
        private int HediyeCekiKategoriIDField;

        [OptionalField]
        private Nullable<System.DateTime> HediyeCekiKullanimBaslangicTarihiField;

        [OptionalField]
        private Nullable<System.DateTime> HediyeCekiKullanimBitisTarihiField;

        [OptionalField]
        private int IDField;

        [OptionalField]
        private double IndirimliUrunIslemDegeriField;

        [OptionalField]
        private double IslemDegeriField;

        [OptionalField]
        private int IslemTipiField;

        [OptionalField]
        private int KampanyaTuruField;

        [OptionalField]
        private int OdemeTipiField;

        [OptionalField]
        private bool SablonField;

        [OptionalField]
        private double SepetTutariField;

        [OptionalField]
        private string TanimField;

        [OptionalField]
        private double TekrarTutariField;

        [OptionalField]
        private int UrunID1Field;

        [OptionalField]
        private int UrunID2Field;

        [OptionalField]
        private int UyeMaksKullanimSayisiField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public int Adet1 {
            get {
                return this.Adet1Field;
            }
            set {
                if ((this.Adet1Field.Equals(value) != true)) {
                    this.Adet1Field = value;
                    this.RaisePropertyChanged("Adet1");
                }
            }
        }

        [DataMember]
        public int Adet2 {
            get {
                return this.Adet2Field;
            }
            set {
                if ((this.Adet2Field.Equals(value) != true)) {
                    this.Adet2Field = value;
                    this.RaisePropertyChanged("Adet2");
                }
            }
        }

        [DataMember]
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

        [DataMember]
        public int BankaID {
            get {
                return this.BankaIDField;
            }
            set {
                if ((this.BankaIDField.Equals(value) != true)) {
                    this.BankaIDField = value;
                    this.RaisePropertyChanged("BankaID");
                }
            }
        }

        [DataMember]
        public DateTime BaslangicTarihi {
            get {
                return this.BaslangicTarihiField;
            }
            set {
                if ((this.BaslangicTarihiField.Equals(value) != true)) {
                    this.BaslangicTarihiField = value;
                    this.RaisePropertyChanged("BaslangicTarihi");
                }
            }
        }

        [DataMember]
        public DateTime BitisTarihi {
            get {
                return this.BitisTarihiField;
            }
            set {
                if ((this.BitisTarihiField.Equals(value) != true)) {
                    this.BitisTarihiField = value;
                    this.RaisePropertyChanged("BitisTarihi");
                }
            }
        }

        [DataMember]
        public DateTime EklemeTarihi {
            get {
                return this.EklemeTarihiField;
            }
            set {
                if ((this.EklemeTarihiField.Equals(value) != true)) {
                    this.EklemeTarihiField = value;
                    this.RaisePropertyChanged("EklemeTarihi");
                }
            }
        }

        [DataMember]
        public string ExtJsonData {
            get {
                return this.ExtJsonDataField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtJsonDataField, value) != true)) {
                    this.ExtJsonDataField = value;
                    this.RaisePropertyChanged("ExtJsonData");
                }
            }
        }

        [DataMember]
        public int HedefEtiketID {
            get {
                return this.HedefEtiketIDField;
            }
            set {
                if ((this.HedefEtiketIDField.Equals(value) != true)) {
                    this.HedefEtiketIDField = value;
                    this.RaisePropertyChanged("HedefEtiketID");
                }
            }
        }

        [DataMember]
        public int HedefKategoriID {
            get {
                return this.HedefKategoriIDField;
            }
            set {
                if ((this.HedefKategoriIDField.Equals(value) != true)) {
                    this.HedefKategoriIDField = value;
                    this.RaisePropertyChanged("HedefKategoriID");
                }
            }
        }

        [DataMember]
        public int HedefUrunID {
            get {
                return this.HedefUrunIDField;
            }
            set {
                if ((this.HedefUrunIDField.Equals(value) != true)) {
                    this.HedefUrunIDField = value;
                    this.RaisePropertyChanged("HedefUrunID");
                }
            }
        }

        [DataMember]
        public int HediyeCekiKategoriID {
            get {
                return this.HediyeCekiKategoriIDField;
            }
            set {
                if ((this.HediyeCekiKategoriIDField.Equals(value) != true)) {
                    this.HediyeCekiKategoriIDField = value;
                    this.RaisePropertyChanged("HediyeCekiKategoriID");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> HediyeCekiKullanimBaslangicTarihi {
            get {
                return this.HediyeCekiKullanimBaslangicTarihiField;
            }
            set {
                if ((this.HediyeCekiKullanimBaslangicTarihiField.Equals(value) != true)) {
                    this.HediyeCekiKullanimBaslangicTarihiField = value;
                    this.RaisePropertyChanged("HediyeCekiKullanimBaslangicTarihi");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> HediyeCekiKullanimBitisTarihi {
            get {
                return this.HediyeCekiKullanimBitisTarihiField;
            }
            set {
                if ((this.HediyeCekiKullanimBitisTarihiField.Equals(value) != true)) {
                    this.HediyeCekiKullanimBitisTarihiField = value;
                    this.RaisePropertyChanged("HediyeCekiKullanimBitisTarihi");
                }
            }
        }

        [DataMember]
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

        [DataMember]
        public double IndirimliUrunIslemDegeri {
            get {
                return this.IndirimliUrunIslemDegeriField;
            }
            set {
                if ((this.IndirimliUrunIslemDegeriField.Equals(value) != true)) {
                    this.IndirimliUrunIslemDegeriField = value;
                    this.RaisePropertyChanged("IndirimliUrunIslemDegeri");
                }
            }
        }

        [DataMember]
        public double IslemDegeri {
            get {
                return this.IslemDegeriField;
            }
            set {
                if ((this.IslemDegeriField.Equals(value) != true)) {
                    this.IslemDegeriField = value;
                    this.RaisePropertyChanged("IslemDegeri");
                }
            }
        }

        [DataMember]
        public int IslemTipi {
            get {
                return this.IslemTipiField;
            }
            set {
                if ((this.IslemTipiField.Equals(value) != true)) {
                    this.IslemTipiField = value;
                    this.RaisePropertyChanged("IslemTipi");
                }
            }
        }

        [DataMember]
        public int KampanyaTuru {
            get {
                return this.KampanyaTuruField;
            }
            set {
                if ((this.KampanyaTuruField.Equals(value) != true)) {
                    this.KampanyaTuruField = value;
                    this.RaisePropertyChanged("KampanyaTuru");
                }
            }
        }

        [DataMember]
        public int OdemeTipi {
            get {
                return this.OdemeTipiField;
            }
            set {
                if ((this.OdemeTipiField.Equals(value) != true)) {
                    this.OdemeTipiField = value;
                    this.RaisePropertyChanged("OdemeTipi");
                }
            }
        }

        [DataMember]
        public bool Sablon {
            get {
                return this.SablonField;
            }
            set {
                if ((this.SablonField.Equals(value) != true)) {
                    this.SablonField = value;
                    this.RaisePropertyChanged("Sablon");
                }
            }
        }

        [DataMember]
        public double SepetTutari {
            get {
                return this.SepetTutariField;
            }
            set {
                if ((this.SepetTutariField.Equals(value) != true)) {
                    this.SepetTutariField = value;
                    this.RaisePropertyChanged("SepetTutari");
                }
            }
        }

        [DataMember]
        public string Tanim {
            get {
                return this.TanimField;
            }
            set {
                if ((object.ReferenceEquals(this.TanimField, value) != true)) {
                    this.TanimField = value;
                    this.RaisePropertyChanged("Tanim");
                }
            }
        }

        [DataMember]
        public double TekrarTutari {
            get {
                return this.TekrarTutariField;
            }
            set {
                if ((this.TekrarTutariField.Equals(value) != true)) {
                    this.TekrarTutariField = value;
                    this.RaisePropertyChanged("TekrarTutari");
                }
            }
        }

        [DataMember]
        public int UrunID1 {
            get {
                return this.UrunID1Field;
            }
            set {
                if ((this.UrunID1Field.Equals(value) != true)) {
                    this.UrunID1Field = value;
                    this.RaisePropertyChanged("UrunID1");
                }
            }
        }

        [DataMember]
        public int UrunID2 {
            get {
                return this.UrunID2Field;
            }
            set {
                if ((this.UrunID2Field.Equals(value) != true)) {
                    this.UrunID2Field = value;
                    this.RaisePropertyChanged("UrunID2");
                }
            }
        }

        [DataMember]
        public int UyeMaksKullanimSayisi {
            get {
                return this.UyeMaksKullanimSayisiField;
            }
            set {
                if ((this.UyeMaksKullanimSayisiField.Equals(value) != true)) {
                    this.UyeMaksKullanimSayisiField = value;
                    this.RaisePropertyChanged("UyeMaksKullanimSayisi");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
