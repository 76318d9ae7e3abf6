namespace MarketPlace.Calderel.CalderelSiparisServis {
    using System.Runtime.Serialization;
    using System;

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisFiltre")]
    public class WebSiparisFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DurumTarihiBasField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DurumTarihiSonField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DuzenlemeTarihiBasField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DuzenlemeTarihiSonField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int EntegrasyonAktarildiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private WebSiparisEntegrasyon EntegrasyonParamsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string FaturaNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IptalEdilmisUrunlerField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool KampanyaGetirField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int KargoFirmaIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int OdemeDurumuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> OdemeGetirField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> OdemeTamamlandiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int OdemeTipiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> PaketlemeDurumuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> PazaryeriIhracatField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SiparisDurumuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SiparisKaynagiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SiparisKoduField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> SiparisTarihiBasField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> SiparisTarihiSonField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string StrPaketlemeDurumuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string StrSiparisDurumuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string StrSiparisIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int TedarikciIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> TeslimatGunuBasField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> TeslimatGunuSonField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> TeslimatMagazaIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> UrunGetirField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int UyeIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UyeTelefonField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public WebSiparisFiltre() {
        }
        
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
        public System.Nullable<System.DateTime> DurumTarihiBas {
            get {
                return this.DurumTarihiBasField;
            }
            set {
                if ((this.DurumTarihiBasField.Equals(value) != true)) {
                    this.DurumTarihiBasField = value;
                    this.RaisePropertyChanged("DurumTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DurumTarihiSon {
            get {
                return this.DurumTarihiSonField;
            }
            set {
                if ((this.DurumTarihiSonField.Equals(value) != true)) {
                    this.DurumTarihiSonField = value;
                    this.RaisePropertyChanged("DurumTarihiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihiBas {
            get {
                return this.DuzenlemeTarihiBasField;
            }
            set {
                if ((this.DuzenlemeTarihiBasField.Equals(value) != true)) {
                    this.DuzenlemeTarihiBasField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihiSon {
            get {
                return this.DuzenlemeTarihiSonField;
            }
            set {
                if ((this.DuzenlemeTarihiSonField.Equals(value) != true)) {
                    this.DuzenlemeTarihiSonField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EntegrasyonAktarildi {
            get {
                return this.EntegrasyonAktarildiField;
            }
            set {
                if ((this.EntegrasyonAktarildiField.Equals(value) != true)) {
                    this.EntegrasyonAktarildiField = value;
                    this.RaisePropertyChanged("EntegrasyonAktarildi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparisEntegrasyon EntegrasyonParams {
            get {
                return this.EntegrasyonParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.EntegrasyonParamsField, value) != true)) {
                    this.EntegrasyonParamsField = value;
                    this.RaisePropertyChanged("EntegrasyonParams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaNo {
            get {
                return this.FaturaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaNoField, value) != true)) {
                    this.FaturaNoField = value;
                    this.RaisePropertyChanged("FaturaNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IptalEdilmisUrunler {
            get {
                return this.IptalEdilmisUrunlerField;
            }
            set {
                if ((this.IptalEdilmisUrunlerField.Equals(value) != true)) {
                    this.IptalEdilmisUrunlerField = value;
                    this.RaisePropertyChanged("IptalEdilmisUrunler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KampanyaGetir {
            get {
                return this.KampanyaGetirField;
            }
            set {
                if ((this.KampanyaGetirField.Equals(value) != true)) {
                    this.KampanyaGetirField = value;
                    this.RaisePropertyChanged("KampanyaGetir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoFirmaID {
            get {
                return this.KargoFirmaIDField;
            }
            set {
                if ((this.KargoFirmaIDField.Equals(value) != true)) {
                    this.KargoFirmaIDField = value;
                    this.RaisePropertyChanged("KargoFirmaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OdemeDurumu {
            get {
                return this.OdemeDurumuField;
            }
            set {
                if ((this.OdemeDurumuField.Equals(value) != true)) {
                    this.OdemeDurumuField = value;
                    this.RaisePropertyChanged("OdemeDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OdemeGetir {
            get {
                return this.OdemeGetirField;
            }
            set {
                if ((this.OdemeGetirField.Equals(value) != true)) {
                    this.OdemeGetirField = value;
                    this.RaisePropertyChanged("OdemeGetir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OdemeTamamlandi {
            get {
                return this.OdemeTamamlandiField;
            }
            set {
                if ((this.OdemeTamamlandiField.Equals(value) != true)) {
                    this.OdemeTamamlandiField = value;
                    this.RaisePropertyChanged("OdemeTamamlandi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaketlemeDurumu {
            get {
                return this.PaketlemeDurumuField;
            }
            set {
                if ((this.PaketlemeDurumuField.Equals(value) != true)) {
                    this.PaketlemeDurumuField = value;
                    this.RaisePropertyChanged("PaketlemeDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PazaryeriIhracat {
            get {
                return this.PazaryeriIhracatField;
            }
            set {
                if ((this.PazaryeriIhracatField.Equals(value) != true)) {
                    this.PazaryeriIhracatField = value;
                    this.RaisePropertyChanged("PazaryeriIhracat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisDurumu {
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
        public string SiparisKaynagi {
            get {
                return this.SiparisKaynagiField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisKaynagiField, value) != true)) {
                    this.SiparisKaynagiField = value;
                    this.RaisePropertyChanged("SiparisKaynagi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisKodu {
            get {
                return this.SiparisKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisKoduField, value) != true)) {
                    this.SiparisKoduField = value;
                    this.RaisePropertyChanged("SiparisKodu");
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
        public System.Nullable<System.DateTime> SiparisTarihiBas {
            get {
                return this.SiparisTarihiBasField;
            }
            set {
                if ((this.SiparisTarihiBasField.Equals(value) != true)) {
                    this.SiparisTarihiBasField = value;
                    this.RaisePropertyChanged("SiparisTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SiparisTarihiSon {
            get {
                return this.SiparisTarihiSonField;
            }
            set {
                if ((this.SiparisTarihiSonField.Equals(value) != true)) {
                    this.SiparisTarihiSonField = value;
                    this.RaisePropertyChanged("SiparisTarihiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrPaketlemeDurumu {
            get {
                return this.StrPaketlemeDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.StrPaketlemeDurumuField, value) != true)) {
                    this.StrPaketlemeDurumuField = value;
                    this.RaisePropertyChanged("StrPaketlemeDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrSiparisDurumu {
            get {
                return this.StrSiparisDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.StrSiparisDurumuField, value) != true)) {
                    this.StrSiparisDurumuField = value;
                    this.RaisePropertyChanged("StrSiparisDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrSiparisID {
            get {
                return this.StrSiparisIDField;
            }
            set {
                if ((object.ReferenceEquals(this.StrSiparisIDField, value) != true)) {
                    this.StrSiparisIDField = value;
                    this.RaisePropertyChanged("StrSiparisID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TedarikciID {
            get {
                return this.TedarikciIDField;
            }
            set {
                if ((this.TedarikciIDField.Equals(value) != true)) {
                    this.TedarikciIDField = value;
                    this.RaisePropertyChanged("TedarikciID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TeslimatGunuBas {
            get {
                return this.TeslimatGunuBasField;
            }
            set {
                if ((this.TeslimatGunuBasField.Equals(value) != true)) {
                    this.TeslimatGunuBasField = value;
                    this.RaisePropertyChanged("TeslimatGunuBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TeslimatGunuSon {
            get {
                return this.TeslimatGunuSonField;
            }
            set {
                if ((this.TeslimatGunuSonField.Equals(value) != true)) {
                    this.TeslimatGunuSonField = value;
                    this.RaisePropertyChanged("TeslimatGunuSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TeslimatMagazaID {
            get {
                return this.TeslimatMagazaIDField;
            }
            set {
                if ((this.TeslimatMagazaIDField.Equals(value) != true)) {
                    this.TeslimatMagazaIDField = value;
                    this.RaisePropertyChanged("TeslimatMagazaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UrunGetir {
            get {
                return this.UrunGetirField;
            }
            set {
                if ((this.UrunGetirField.Equals(value) != true)) {
                    this.UrunGetirField = value;
                    this.RaisePropertyChanged("UrunGetir");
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
        public string UyeTelefon {
            get {
                return this.UyeTelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.UyeTelefonField, value) != true)) {
                    this.UyeTelefonField = value;
                    this.RaisePropertyChanged("UyeTelefon");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, original);
                }
                    while (((object)propertyChanged != (object)original));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, removed, original);
                }
                    while (((object)propertyChanged != (object)original));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged;
            propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
