namespace MarketPlace.Calderel.Uye {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UyeGirisiSonuc", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class UyeGirisiSonuc : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BasariliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KullaniciIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OtpZorunluField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] RollerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SifreSifirlaField;
        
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
        public bool Basarili {
            get {
                return this.BasariliField;
            }
            set {
                if ((this.BasariliField.Equals(value) != true)) {
                    this.BasariliField = value;
                    this.RaisePropertyChanged("Basarili");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Isim {
            get {
                return this.IsimField;
            }
            set {
                if ((object.ReferenceEquals(this.IsimField, value) != true)) {
                    this.IsimField = value;
                    this.RaisePropertyChanged("Isim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KullaniciID {
            get {
                return this.KullaniciIDField;
            }
            set {
                if ((this.KullaniciIDField.Equals(value) != true)) {
                    this.KullaniciIDField = value;
                    this.RaisePropertyChanged("KullaniciID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mesaj {
            get {
                return this.MesajField;
            }
            set {
                if ((object.ReferenceEquals(this.MesajField, value) != true)) {
                    this.MesajField = value;
                    this.RaisePropertyChanged("Mesaj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OtpZorunlu {
            get {
                return this.OtpZorunluField;
            }
            set {
                if ((this.OtpZorunluField.Equals(value) != true)) {
                    this.OtpZorunluField = value;
                    this.RaisePropertyChanged("OtpZorunlu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Roller {
            get {
                return this.RollerField;
            }
            set {
                if ((object.ReferenceEquals(this.RollerField, value) != true)) {
                    this.RollerField = value;
                    this.RaisePropertyChanged("Roller");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SifreSifirla {
            get {
                return this.SifreSifirlaField;
            }
            set {
                if ((this.SifreSifirlaField.Equals(value) != true)) {
                    this.SifreSifirlaField = value;
                    this.RaisePropertyChanged("SifreSifirla");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UyeFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UyeFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AlisverisYaptiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CinsiyetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DogumTarihi1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DogumTarihi2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihi1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihi2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IlIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IlceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IzinGuncellemeTarihiBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IzinGuncellemeTarihiSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MailIzinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SmsIzinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonGirisTarihi1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SonGirisTarihi2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UyelikTarihi1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UyelikTarihi2Field;
        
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
        public int Aktif {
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
        public int AlisverisYapti {
            get {
                return this.AlisverisYaptiField;
            }
            set {
                if ((this.AlisverisYaptiField.Equals(value) != true)) {
                    this.AlisverisYaptiField = value;
                    this.RaisePropertyChanged("AlisverisYapti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cinsiyet {
            get {
                return this.CinsiyetField;
            }
            set {
                if ((this.CinsiyetField.Equals(value) != true)) {
                    this.CinsiyetField = value;
                    this.RaisePropertyChanged("Cinsiyet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DogumTarihi1 {
            get {
                return this.DogumTarihi1Field;
            }
            set {
                if ((this.DogumTarihi1Field.Equals(value) != true)) {
                    this.DogumTarihi1Field = value;
                    this.RaisePropertyChanged("DogumTarihi1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DogumTarihi2 {
            get {
                return this.DogumTarihi2Field;
            }
            set {
                if ((this.DogumTarihi2Field.Equals(value) != true)) {
                    this.DogumTarihi2Field = value;
                    this.RaisePropertyChanged("DogumTarihi2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihi1 {
            get {
                return this.DuzenlemeTarihi1Field;
            }
            set {
                if ((this.DuzenlemeTarihi1Field.Equals(value) != true)) {
                    this.DuzenlemeTarihi1Field = value;
                    this.RaisePropertyChanged("DuzenlemeTarihi1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihi2 {
            get {
                return this.DuzenlemeTarihi2Field;
            }
            set {
                if ((this.DuzenlemeTarihi2Field.Equals(value) != true)) {
                    this.DuzenlemeTarihi2Field = value;
                    this.RaisePropertyChanged("DuzenlemeTarihi2");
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
                    this.RaisePropertyChanged("IlID");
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
                    this.RaisePropertyChanged("IlceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IzinGuncellemeTarihiBas {
            get {
                return this.IzinGuncellemeTarihiBasField;
            }
            set {
                if ((this.IzinGuncellemeTarihiBasField.Equals(value) != true)) {
                    this.IzinGuncellemeTarihiBasField = value;
                    this.RaisePropertyChanged("IzinGuncellemeTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IzinGuncellemeTarihiSon {
            get {
                return this.IzinGuncellemeTarihiSonField;
            }
            set {
                if ((this.IzinGuncellemeTarihiSonField.Equals(value) != true)) {
                    this.IzinGuncellemeTarihiSonField = value;
                    this.RaisePropertyChanged("IzinGuncellemeTarihiSon");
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
                    this.RaisePropertyChanged("Mail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MailIzin {
            get {
                return this.MailIzinField;
            }
            set {
                if ((this.MailIzinField.Equals(value) != true)) {
                    this.MailIzinField = value;
                    this.RaisePropertyChanged("MailIzin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriKodu {
            get {
                return this.MusteriKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriKoduField, value) != true)) {
                    this.MusteriKoduField = value;
                    this.RaisePropertyChanged("MusteriKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SmsIzin {
            get {
                return this.SmsIzinField;
            }
            set {
                if ((this.SmsIzinField.Equals(value) != true)) {
                    this.SmsIzinField = value;
                    this.RaisePropertyChanged("SmsIzin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonGirisTarihi1 {
            get {
                return this.SonGirisTarihi1Field;
            }
            set {
                if ((this.SonGirisTarihi1Field.Equals(value) != true)) {
                    this.SonGirisTarihi1Field = value;
                    this.RaisePropertyChanged("SonGirisTarihi1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SonGirisTarihi2 {
            get {
                return this.SonGirisTarihi2Field;
            }
            set {
                if ((this.SonGirisTarihi2Field.Equals(value) != true)) {
                    this.SonGirisTarihi2Field = value;
                    this.RaisePropertyChanged("SonGirisTarihi2");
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
                    this.RaisePropertyChanged("Telefon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UyelikTarihi1 {
            get {
                return this.UyelikTarihi1Field;
            }
            set {
                if ((this.UyelikTarihi1Field.Equals(value) != true)) {
                    this.UyelikTarihi1Field = value;
                    this.RaisePropertyChanged("UyelikTarihi1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UyelikTarihi2 {
            get {
                return this.UyelikTarihi2Field;
            }
            set {
                if ((this.UyelikTarihi2Field.Equals(value) != true)) {
                    this.UyelikTarihi2Field = value;
                    this.RaisePropertyChanged("UyelikTarihi2");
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
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UyeSayfalama", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UyeSayfalama : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KayitSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SayfaNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiralamaDegeriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiralamaYonuField;
        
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
        public int KayitSayisi {
            get {
                return this.KayitSayisiField;
            }
            set {
                if ((this.KayitSayisiField.Equals(value) != true)) {
                    this.KayitSayisiField = value;
                    this.RaisePropertyChanged("KayitSayisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SayfaNo {
            get {
                return this.SayfaNoField;
            }
            set {
                if ((this.SayfaNoField.Equals(value) != true)) {
                    this.SayfaNoField = value;
                    this.RaisePropertyChanged("SayfaNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaDegeri {
            get {
                return this.SiralamaDegeriField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaDegeriField, value) != true)) {
                    this.SiralamaDegeriField = value;
                    this.RaisePropertyChanged("SiralamaDegeri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaYonu {
            get {
                return this.SiralamaYonuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaYonuField, value) != true)) {
                    this.SiralamaYonuField = value;
                    this.RaisePropertyChanged("SiralamaYonu");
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
