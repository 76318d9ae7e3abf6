using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    using System.Diagnostics;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebMagaza")]
    [System.SerializableAttribute()]
    public class WebMagaza : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApiSifreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GsmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IlIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IlceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IletisimdeGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoGonderimLimitiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MagazaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MagazaResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SiparisAdimindaGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TeslimatSaatiAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UlkeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UlkeIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string Aciklama {
            get {
                return this.AciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.AciklamaField, value) != true)) {
                    this.AciklamaField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6934));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adres {
            get {
                return this.AdresField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresField, value) != true)) {
                    this.AdresField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2169));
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(692));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiSifre {
            get {
                return this.ApiSifreField;
            }
            set {
                if ((object.ReferenceEquals(this.ApiSifreField, value) != true)) {
                    this.ApiSifreField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27148));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Faks {
            get {
                return this.FaksField;
            }
            set {
                if ((object.ReferenceEquals(this.FaksField, value) != true)) {
                    this.FaksField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27165));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gsm {
            get {
                return this.GsmField;
            }
            set {
                if ((object.ReferenceEquals(this.GsmField, value) != true)) {
                    this.GsmField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27174));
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Il {
            get {
                return this.IlField;
            }
            set {
                if ((object.ReferenceEquals(this.IlField, value) != true)) {
                    this.IlField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1373));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IlID {
            get {
                return this.IlIDField;
            }
            set {
                if ((this.IlIDField.Equals(value) != true)) {
                    this.IlIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(865));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ilce {
            get {
                return this.IlceField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceField, value) != true)) {
                    this.IlceField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1378));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IlceID {
            get {
                return this.IlceIDField;
            }
            set {
                if ((this.IlceIDField.Equals(value) != true)) {
                    this.IlceIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(874));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IletisimdeGoster {
            get {
                return this.IletisimdeGosterField;
            }
            set {
                if ((this.IletisimdeGosterField.Equals(value) != true)) {
                    this.IletisimdeGosterField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27181));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoGonderimLimiti {
            get {
                return this.KargoGonderimLimitiField;
            }
            set {
                if ((this.KargoGonderimLimitiField.Equals(value) != true)) {
                    this.KargoGonderimLimitiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27214));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.LatitudeField, value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27253));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.LongitudeField, value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27270));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MagazaKodu {
            get {
                return this.MagazaKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MagazaKoduField, value) != true)) {
                    this.MagazaKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3711));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MagazaResim {
            get {
                return this.MagazaResimField;
            }
            set {
                if ((object.ReferenceEquals(this.MagazaResimField, value) != true)) {
                    this.MagazaResimField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27289));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mail {
            get {
                return this.MailField;
            }
            set {
                if ((object.ReferenceEquals(this.MailField, value) != true)) {
                    this.MailField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(546));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SiparisAdimindaGoster {
            get {
                return this.SiparisAdimindaGosterField;
            }
            set {
                if ((this.SiparisAdimindaGosterField.Equals(value) != true)) {
                    this.SiparisAdimindaGosterField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(19334));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sira {
            get {
                return this.SiraField;
            }
            set {
                if ((this.SiraField.Equals(value) != true)) {
                    this.SiraField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2839));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tanim {
            get {
                return this.TanimField;
            }
            set {
                if ((object.ReferenceEquals(this.TanimField, value) != true)) {
                    this.TanimField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2313));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefon {
            get {
                return this.TelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefonField, value) != true)) {
                    this.TelefonField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1098));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TeslimatSaatiAktif {
            get {
                return this.TeslimatSaatiAktifField;
            }
            set {
                if ((this.TeslimatSaatiAktifField.Equals(value) != true)) {
                    this.TeslimatSaatiAktifField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27312));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ulke {
            get {
                return this.UlkeField;
            }
            set {
                if ((object.ReferenceEquals(this.UlkeField, value) != true)) {
                    this.UlkeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2324));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UlkeID {
            get {
                return this.UlkeIDField;
            }
            set {
                if ((this.UlkeIDField.Equals(value) != true)) {
                    this.UlkeIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27349));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, original);
                }
                while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, reduced, original);
                }
                while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="EFatura")]
    [System.SerializableAttribute()]
    public class EFatura : SaveEFatura {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EFaturaUygulamaYanitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntegratorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HataKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IptalEdildiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime IptalTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SonucField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EFaturaUygulamaYanit {
            get {
                return this.EFaturaUygulamaYanitField;
            }
            set {
                if ((object.ReferenceEquals(this.EFaturaUygulamaYanitField, value) != true)) {
                    this.EFaturaUygulamaYanitField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27362));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Entegrator {
            get {
                return this.EntegratorField;
            }
            set {
                if ((this.EntegratorField.Equals(value) != true)) {
                    this.EntegratorField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27403));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HataKodu {
            get {
                return this.HataKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.HataKoduField, value) != true)) {
                    this.HataKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27424));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IptalEdildi {
            get {
                return this.IptalEdildiField;
            }
            set {
                if ((this.IptalEdildiField.Equals(value) != true)) {
                    this.IptalEdildiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27441));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime IptalTarihi {
            get {
                return this.IptalTarihiField;
            }
            set {
                if ((this.IptalTarihiField.Equals(value) != true)) {
                    this.IptalTarihiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27464));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((object.ReferenceEquals(this.SonucField, value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27487));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveEFatura")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EFatura))]
    [System.SerializableAttribute()]
    public class SaveEFatura : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerInVIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DosyaAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DosyaUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EFaturaTuru EFaturaTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnVuuIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaNumarasiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FaturaTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvHaricToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OlusturmaTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Sha256HashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VKNField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string Aciklama {
            get {
                return this.AciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.AciklamaField, value) != true)) {
                    this.AciklamaField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(6934));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerInVID {
            get {
                return this.CustomerInVIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerInVIDField, value) != true)) {
                    this.CustomerInVIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27498));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Detay {
            get {
                return this.DetayField;
            }
            set {
                if ((object.ReferenceEquals(this.DetayField, value) != true)) {
                    this.DetayField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27525));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DosyaAdi {
            get {
                return this.DosyaAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.DosyaAdiField, value) != true)) {
                    this.DosyaAdiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27536));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DosyaUrl {
            get {
                return this.DosyaUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.DosyaUrlField, value) != true)) {
                    this.DosyaUrlField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27553));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EFaturaTuru EFaturaTuru {
            get {
                return this.EFaturaTuruField;
            }
            set {
                if ((this.EFaturaTuruField.Equals(value) != true)) {
                    this.EFaturaTuruField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27570));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnVuuId {
            get {
                return this.EnVuuIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EnVuuIdField, value) != true)) {
                    this.EnVuuIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27593));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaNumarasi {
            get {
                return this.FaturaNumarasiField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaNumarasiField, value) != true)) {
                    this.FaturaNumarasiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27608));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FaturaTipi {
            get {
                return this.FaturaTipiField;
            }
            set {
                if ((this.FaturaTipiField.Equals(value) != true)) {
                    this.FaturaTipiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27637));
                }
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2531));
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27658));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OlusturmaTarihi {
            get {
                return this.OlusturmaTarihiField;
            }
            set {
                if ((this.OlusturmaTarihiField.Equals(value) != true)) {
                    this.OlusturmaTarihiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27697));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sha256Hash {
            get {
                return this.Sha256HashField;
            }
            set {
                if ((object.ReferenceEquals(this.Sha256HashField, value) != true)) {
                    this.Sha256HashField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27728));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisId {
            get {
                return this.SiparisIdField;
            }
            set {
                if ((this.SiparisIdField.Equals(value) != true)) {
                    this.SiparisIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(26980));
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(21278));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UUID {
            get {
                return this.UUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UUIDField, value) != true)) {
                    this.UUIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27749));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VKN {
            get {
                return this.VKNField;
            }
            set {
                if ((object.ReferenceEquals(this.VKNField, value) != true)) {
                    this.VKNField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27758));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, original);
                }
                while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, reduced, original);
                }
                while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
