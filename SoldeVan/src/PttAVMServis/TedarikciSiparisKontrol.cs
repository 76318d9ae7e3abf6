namespace SoldeVan.PttAVMServis {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TedarikciSiparisKontrol", Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    [System.SerializableAttribute()]
    public class TedarikciSiparisKontrol : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SoldeVan.PttAVMServis.Barkod> BarcodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FarkliAdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaAdresiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaIlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaIliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaMusteriAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaMusteriSoyadiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirmaUnvaniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GarantiVerenFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlKodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceKodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimPttavmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimTedarikciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimToplamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime IslemTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoBarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoIndirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoKimdenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvDahilToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvHaricToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvHaricTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KomisyonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LineItemIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriSoyadiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeriBarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisAdresiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisBilgisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisIlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisIliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TCKNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciFirmaAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ToplamIslemAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunBarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VariantBarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiDaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiNoField;
        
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
        public System.Collections.Generic.List<SoldeVan.PttAVMServis.Barkod> Barcodes {
            get {
                return this.BarcodesField;
            }
            set {
                if ((object.ReferenceEquals(this.BarcodesField, value) != true)) {
                    this.BarcodesField = value;
                    this.RaisePropertyChanged("Barcodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Eposta {
            get {
                return this.EpostaField;
            }
            set {
                if ((object.ReferenceEquals(this.EpostaField, value) != true)) {
                    this.EpostaField = value;
                    this.RaisePropertyChanged("Eposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FarkliAdres {
            get {
                return this.FarkliAdresField;
            }
            set {
                if ((object.ReferenceEquals(this.FarkliAdresField, value) != true)) {
                    this.FarkliAdresField = value;
                    this.RaisePropertyChanged("FarkliAdres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaAdresi {
            get {
                return this.FaturaAdresiField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaAdresiField, value) != true)) {
                    this.FaturaAdresiField = value;
                    this.RaisePropertyChanged("FaturaAdresi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaIlce {
            get {
                return this.FaturaIlceField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaIlceField, value) != true)) {
                    this.FaturaIlceField = value;
                    this.RaisePropertyChanged("FaturaIlce");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaIli {
            get {
                return this.FaturaIliField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaIliField, value) != true)) {
                    this.FaturaIliField = value;
                    this.RaisePropertyChanged("FaturaIli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaMusteriAdi {
            get {
                return this.FaturaMusteriAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaMusteriAdiField, value) != true)) {
                    this.FaturaMusteriAdiField = value;
                    this.RaisePropertyChanged("FaturaMusteriAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaMusteriSoyadi {
            get {
                return this.FaturaMusteriSoyadiField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaMusteriSoyadiField, value) != true)) {
                    this.FaturaMusteriSoyadiField = value;
                    this.RaisePropertyChanged("FaturaMusteriSoyadi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaType {
            get {
                return this.FaturaTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaTypeField, value) != true)) {
                    this.FaturaTypeField = value;
                    this.RaisePropertyChanged("FaturaType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirmaUnvani {
            get {
                return this.FirmaUnvaniField;
            }
            set {
                if ((object.ReferenceEquals(this.FirmaUnvaniField, value) != true)) {
                    this.FirmaUnvaniField = value;
                    this.RaisePropertyChanged("FirmaUnvani");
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
        public string IlKod {
            get {
                return this.IlKodField;
            }
            set {
                if ((object.ReferenceEquals(this.IlKodField, value) != true)) {
                    this.IlKodField = value;
                    this.RaisePropertyChanged("IlKod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IlceKod {
            get {
                return this.IlceKodField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceKodField, value) != true)) {
                    this.IlceKodField = value;
                    this.RaisePropertyChanged("IlceKod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimPttavm {
            get {
                return this.IndirimPttavmField;
            }
            set {
                if ((this.IndirimPttavmField.Equals(value) != true)) {
                    this.IndirimPttavmField = value;
                    this.RaisePropertyChanged("IndirimPttavm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimTedarikci {
            get {
                return this.IndirimTedarikciField;
            }
            set {
                if ((this.IndirimTedarikciField.Equals(value) != true)) {
                    this.IndirimTedarikciField = value;
                    this.RaisePropertyChanged("IndirimTedarikci");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimToplam {
            get {
                return this.IndirimToplamField;
            }
            set {
                if ((this.IndirimToplamField.Equals(value) != true)) {
                    this.IndirimToplamField = value;
                    this.RaisePropertyChanged("IndirimToplam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime IslemTarihi {
            get {
                return this.IslemTarihiField;
            }
            set {
                if ((this.IslemTarihiField.Equals(value) != true)) {
                    this.IslemTarihiField = value;
                    this.RaisePropertyChanged("IslemTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoBarkod {
            get {
                return this.KargoBarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoBarkodField, value) != true)) {
                    this.KargoBarkodField = value;
                    this.RaisePropertyChanged("KargoBarkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoIndirimi {
            get {
                return this.KargoIndirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoIndirimiField, value) != true)) {
                    this.KargoIndirimiField = value;
                    this.RaisePropertyChanged("KargoIndirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoKimden {
            get {
                return this.KargoKimdenField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoKimdenField, value) != true)) {
                    this.KargoKimdenField = value;
                    this.RaisePropertyChanged("KargoKimden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KargoTutari {
            get {
                return this.KargoTutariField;
            }
            set {
                if ((this.KargoTutariField.Equals(value) != true)) {
                    this.KargoTutariField = value;
                    this.RaisePropertyChanged("KargoTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvDahilToplamTutar {
            get {
                return this.KdvDahilToplamTutarField;
            }
            set {
                if ((this.KdvDahilToplamTutarField.Equals(value) != true)) {
                    this.KdvDahilToplamTutarField = value;
                    this.RaisePropertyChanged("KdvDahilToplamTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvHaricToplamTutar {
            get {
                return this.KdvHaricToplamTutarField;
            }
            set {
                if ((this.KdvHaricToplamTutarField.Equals(value) != true)) {
                    this.KdvHaricToplamTutarField = value;
                    this.RaisePropertyChanged("KdvHaricToplamTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvHaricTutar {
            get {
                return this.KdvHaricTutarField;
            }
            set {
                if ((this.KdvHaricTutarField.Equals(value) != true)) {
                    this.KdvHaricTutarField = value;
                    this.RaisePropertyChanged("KdvHaricTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani {
            get {
                return this.KdvOraniField;
            }
            set {
                if ((this.KdvOraniField.Equals(value) != true)) {
                    this.KdvOraniField = value;
                    this.RaisePropertyChanged("KdvOrani");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Komisyon {
            get {
                return this.KomisyonField;
            }
            set {
                if ((this.KomisyonField.Equals(value) != true)) {
                    this.KomisyonField = value;
                    this.RaisePropertyChanged("Komisyon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LineItemId {
            get {
                return this.LineItemIdField;
            }
            set {
                if ((this.LineItemIdField.Equals(value) != true)) {
                    this.LineItemIdField = value;
                    this.RaisePropertyChanged("LineItemId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriAdi {
            get {
                return this.MusteriAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriAdiField, value) != true)) {
                    this.MusteriAdiField = value;
                    this.RaisePropertyChanged("MusteriAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriId {
            get {
                return this.MusteriIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriIdField, value) != true)) {
                    this.MusteriIdField = value;
                    this.RaisePropertyChanged("MusteriId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriSoyadi {
            get {
                return this.MusteriSoyadiField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriSoyadiField, value) != true)) {
                    this.MusteriSoyadiField = value;
                    this.RaisePropertyChanged("MusteriSoyadi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeriBarkod {
            get {
                return this.SeriBarkodField;
            }
            set {
                if ((this.SeriBarkodField.Equals(value) != true)) {
                    this.SeriBarkodField = value;
                    this.RaisePropertyChanged("SeriBarkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisAdresi {
            get {
                return this.SiparisAdresiField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisAdresiField, value) != true)) {
                    this.SiparisAdresiField = value;
                    this.RaisePropertyChanged("SiparisAdresi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisBilgisi {
            get {
                return this.SiparisBilgisiField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisBilgisiField, value) != true)) {
                    this.SiparisBilgisiField = value;
                    this.RaisePropertyChanged("SiparisBilgisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisDurumu {
            get {
                return this.SiparisDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisDurumuField, value) != true)) {
                    this.SiparisDurumuField = value;
                    this.RaisePropertyChanged("SiparisDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisIlce {
            get {
                return this.SiparisIlceField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisIlceField, value) != true)) {
                    this.SiparisIlceField = value;
                    this.RaisePropertyChanged("SiparisIlce");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisIli {
            get {
                return this.SiparisIliField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisIliField, value) != true)) {
                    this.SiparisIliField = value;
                    this.RaisePropertyChanged("SiparisIli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisNo {
            get {
                return this.SiparisNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisNoField, value) != true)) {
                    this.SiparisNoField = value;
                    this.RaisePropertyChanged("SiparisNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TCKN {
            get {
                return this.TCKNField;
            }
            set {
                if ((object.ReferenceEquals(this.TCKNField, value) != true)) {
                    this.TCKNField = value;
                    this.RaisePropertyChanged("TCKN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciFirmaAdi {
            get {
                return this.TedarikciFirmaAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.TedarikciFirmaAdiField, value) != true)) {
                    this.TedarikciFirmaAdiField = value;
                    this.RaisePropertyChanged("TedarikciFirmaAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelefonNo {
            get {
                return this.TelefonNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefonNoField, value) != true)) {
                    this.TelefonNoField = value;
                    this.RaisePropertyChanged("TelefonNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ToplamIslemAdedi {
            get {
                return this.ToplamIslemAdediField;
            }
            set {
                if ((this.ToplamIslemAdediField.Equals(value) != true)) {
                    this.ToplamIslemAdediField = value;
                    this.RaisePropertyChanged("ToplamIslemAdedi");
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
        public string UrunBarkod {
            get {
                return this.UrunBarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunBarkodField, value) != true)) {
                    this.UrunBarkodField = value;
                    this.RaisePropertyChanged("UrunBarkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunId {
            get {
                return this.UrunIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunIdField, value) != true)) {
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
        public string VariantBarkod {
            get {
                return this.VariantBarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.VariantBarkodField, value) != true)) {
                    this.VariantBarkodField = value;
                    this.RaisePropertyChanged("VariantBarkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiDaire {
            get {
                return this.VergiDaireField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiDaireField, value) != true)) {
                    this.VergiDaireField = value;
                    this.RaisePropertyChanged("VergiDaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiNo {
            get {
                return this.VergiNoField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiNoField, value) != true)) {
                    this.VergiNoField = value;
                    this.RaisePropertyChanged("VergiNo");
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
