using WebSiparisDurumlari = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari;
namespace MarketPlace.Calderel.Custom
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="IadeTalepUrun")]
    [System.SerializableAttribute()]
    public class IadeTalepUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CevapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CevapResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CevapTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurumIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EkseceneklerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IadeTalepIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IptalIadeNedenIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IptalIadeNedenTanimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IptalIadeTipIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IptalIadeTipTanimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PazaryeriCevapIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PazaryeriIadeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StokKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunNotuField;
        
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
        public string Cevap {
            get {
                return this.CevapField;
            }
            set {
                if ((object.ReferenceEquals(this.CevapField, value) != true)) {
                    this.CevapField = value;
                    this.RaisePropertyChanged("Cevap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CevapResim {
            get {
                return this.CevapResimField;
            }
            set {
                if ((object.ReferenceEquals(this.CevapResimField, value) != true)) {
                    this.CevapResimField = value;
                    this.RaisePropertyChanged("CevapResim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CevapTarihi {
            get {
                return this.CevapTarihiField;
            }
            set {
                if ((this.CevapTarihiField.Equals(value) != true)) {
                    this.CevapTarihiField = value;
                    this.RaisePropertyChanged("CevapTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Durum {
            get {
                return this.DurumField;
            }
            set {
                if ((object.ReferenceEquals(this.DurumField, value) != true)) {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DurumID {
            get {
                return this.DurumIDField;
            }
            set {
                if ((this.DurumIDField.Equals(value) != true)) {
                    this.DurumIDField = value;
                    this.RaisePropertyChanged("DurumID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Eksecenekler {
            get {
                return this.EkseceneklerField;
            }
            set {
                if ((object.ReferenceEquals(this.EkseceneklerField, value) != true)) {
                    this.EkseceneklerField = value;
                    this.RaisePropertyChanged("Eksecenekler");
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
        public int IadeTalepID {
            get {
                return this.IadeTalepIDField;
            }
            set {
                if ((this.IadeTalepIDField.Equals(value) != true)) {
                    this.IadeTalepIDField = value;
                    this.RaisePropertyChanged("IadeTalepID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IptalIadeNedenID {
            get {
                return this.IptalIadeNedenIDField;
            }
            set {
                if ((this.IptalIadeNedenIDField.Equals(value) != true)) {
                    this.IptalIadeNedenIDField = value;
                    this.RaisePropertyChanged("IptalIadeNedenID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IptalIadeNedenTanim {
            get {
                return this.IptalIadeNedenTanimField;
            }
            set {
                if ((object.ReferenceEquals(this.IptalIadeNedenTanimField, value) != true)) {
                    this.IptalIadeNedenTanimField = value;
                    this.RaisePropertyChanged("IptalIadeNedenTanim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IptalIadeTipID {
            get {
                return this.IptalIadeTipIDField;
            }
            set {
                if ((this.IptalIadeTipIDField.Equals(value) != true)) {
                    this.IptalIadeTipIDField = value;
                    this.RaisePropertyChanged("IptalIadeTipID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IptalIadeTipTanim {
            get {
                return this.IptalIadeTipTanimField;
            }
            set {
                if ((object.ReferenceEquals(this.IptalIadeTipTanimField, value) != true)) {
                    this.IptalIadeTipTanimField = value;
                    this.RaisePropertyChanged("IptalIadeTipTanim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PazaryeriCevapId {
            get {
                return this.PazaryeriCevapIdField;
            }
            set {
                if ((this.PazaryeriCevapIdField.Equals(value) != true)) {
                    this.PazaryeriCevapIdField = value;
                    this.RaisePropertyChanged("PazaryeriCevapId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PazaryeriIadeId {
            get {
                return this.PazaryeriIadeIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PazaryeriIadeIdField, value) != true)) {
                    this.PazaryeriIadeIdField = value;
                    this.RaisePropertyChanged("PazaryeriIadeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resim {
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
        public int SiparisID {
            get {
                return this.SiparisIDField;
            }
            set {
                if ((this.SiparisIDField.Equals(value) != true)) {
                    this.SiparisIDField = value;
                    this.RaisePropertyChanged("SiparisID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisUrunID {
            get {
                return this.SiparisUrunIDField;
            }
            set {
                if ((this.SiparisUrunIDField.Equals(value) != true)) {
                    this.SiparisUrunIDField = value;
                    this.RaisePropertyChanged("SiparisUrunID");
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
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAd {
            get {
                return this.UrunAdField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunAdField, value) != true)) {
                    this.UrunAdField = value;
                    this.RaisePropertyChanged("UrunAd");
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
        public string UrunNotu {
            get {
                return this.UrunNotuField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunNotuField, value) != true)) {
                    this.UrunNotuField = value;
                    this.RaisePropertyChanged("UrunNotu");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebIadeTalepGuncelleRequest")]
    [System.SerializableAttribute()]
    public class WebIadeTalepGuncelleRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IadeKoduOlusturField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KartaIadeYapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailGonderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisDurumlari SiparisDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SiparisDurumuGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunDurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IadeTalepUpdate TalepField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunleriGuncelleField;
        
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
        public bool IadeKoduOlustur {
            get {
                return this.IadeKoduOlusturField;
            }
            set {
                if ((this.IadeKoduOlusturField.Equals(value) != true)) {
                    this.IadeKoduOlusturField = value;
                    this.RaisePropertyChanged("IadeKoduOlustur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KartaIadeYap {
            get {
                return this.KartaIadeYapField;
            }
            set {
                if ((this.KartaIadeYapField.Equals(value) != true)) {
                    this.KartaIadeYapField = value;
                    this.RaisePropertyChanged("KartaIadeYap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailGonder {
            get {
                return this.MailGonderField;
            }
            set {
                if ((this.MailGonderField.Equals(value) != true)) {
                    this.MailGonderField = value;
                    this.RaisePropertyChanged("MailGonder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparisDurumlari SiparisDurumu {
            get {
                return this.SiparisDurumuField;
            }
            set {
                if ((this.SiparisDurumuField.Equals(value) != true)) {
                    this.SiparisDurumuField = value;
                    this.RaisePropertyChanged("SiparisDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SiparisDurumuGuncelle {
            get {
                return this.SiparisDurumuGuncelleField;
            }
            set {
                if ((this.SiparisDurumuGuncelleField.Equals(value) != true)) {
                    this.SiparisDurumuGuncelleField = value;
                    this.RaisePropertyChanged("SiparisDurumuGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisUrunDurum {
            get {
                return this.SiparisUrunDurumField;
            }
            set {
                if ((this.SiparisUrunDurumField.Equals(value) != true)) {
                    this.SiparisUrunDurumField = value;
                    this.RaisePropertyChanged("SiparisUrunDurum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IadeTalepUpdate Talep {
            get {
                return this.TalepField;
            }
            set {
                if ((object.ReferenceEquals(this.TalepField, value) != true)) {
                    this.TalepField = value;
                    this.RaisePropertyChanged("Talep");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunleriGuncelle {
            get {
                return this.UrunleriGuncelleField;
            }
            set {
                if ((this.UrunleriGuncelleField.Equals(value) != true)) {
                    this.UrunleriGuncelleField = value;
                    this.RaisePropertyChanged("UrunleriGuncelle");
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
