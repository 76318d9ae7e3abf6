namespace MarketPlace.Calderel.CalderelSiparisServis {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisOdeme", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSiparisOdeme : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BankaKomisyonuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CheckSumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarketPlace.Calderel.CalderelSiparisServis.OdemeEkBilgi EkBilgiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HavaleBankaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HavaleHesapIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KKOdemeBankaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KapidaOdemeTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OdemeIndirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OdemeNotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OdemeSecenekIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OdemeSiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OdemeTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OnaylandiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PosReferansIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TaksitSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TarihField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIDField;
        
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
        public double BankaKomisyonu {
            get {
                return this.BankaKomisyonuField;
            }
            set {
                if ((this.BankaKomisyonuField.Equals(value) != true)) {
                    this.BankaKomisyonuField = value;
                    this.RaisePropertyChanged("BankaKomisyonu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckSum {
            get {
                return this.CheckSumField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckSumField, value) != true)) {
                    this.CheckSumField = value;
                    this.RaisePropertyChanged("CheckSum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarketPlace.Calderel.CalderelSiparisServis.OdemeEkBilgi EkBilgi {
            get {
                return this.EkBilgiField;
            }
            set {
                if ((object.ReferenceEquals(this.EkBilgiField, value) != true)) {
                    this.EkBilgiField = value;
                    this.RaisePropertyChanged("EkBilgi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HavaleBankaID {
            get {
                return this.HavaleBankaIDField;
            }
            set {
                if ((this.HavaleBankaIDField.Equals(value) != true)) {
                    this.HavaleBankaIDField = value;
                    this.RaisePropertyChanged("HavaleBankaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HavaleHesapID {
            get {
                return this.HavaleHesapIDField;
            }
            set {
                if ((this.HavaleHesapIDField.Equals(value) != true)) {
                    this.HavaleHesapIDField = value;
                    this.RaisePropertyChanged("HavaleHesapID");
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
        public int KKOdemeBankaID {
            get {
                return this.KKOdemeBankaIDField;
            }
            set {
                if ((this.KKOdemeBankaIDField.Equals(value) != true)) {
                    this.KKOdemeBankaIDField = value;
                    this.RaisePropertyChanged("KKOdemeBankaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KapidaOdemeTutari {
            get {
                return this.KapidaOdemeTutariField;
            }
            set {
                if ((this.KapidaOdemeTutariField.Equals(value) != true)) {
                    this.KapidaOdemeTutariField = value;
                    this.RaisePropertyChanged("KapidaOdemeTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double OdemeIndirimi {
            get {
                return this.OdemeIndirimiField;
            }
            set {
                if ((this.OdemeIndirimiField.Equals(value) != true)) {
                    this.OdemeIndirimiField = value;
                    this.RaisePropertyChanged("OdemeIndirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OdemeNotu {
            get {
                return this.OdemeNotuField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeNotuField, value) != true)) {
                    this.OdemeNotuField = value;
                    this.RaisePropertyChanged("OdemeNotu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OdemeSecenekID {
            get {
                return this.OdemeSecenekIDField;
            }
            set {
                if ((this.OdemeSecenekIDField.Equals(value) != true)) {
                    this.OdemeSecenekIDField = value;
                    this.RaisePropertyChanged("OdemeSecenekID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OdemeSiparisID {
            get {
                return this.OdemeSiparisIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeSiparisIDField, value) != true)) {
                    this.OdemeSiparisIDField = value;
                    this.RaisePropertyChanged("OdemeSiparisID");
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
        public int Onaylandi {
            get {
                return this.OnaylandiField;
            }
            set {
                if ((this.OnaylandiField.Equals(value) != true)) {
                    this.OnaylandiField = value;
                    this.RaisePropertyChanged("Onaylandi");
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
        public string PosReferansID {
            get {
                return this.PosReferansIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PosReferansIDField, value) != true)) {
                    this.PosReferansIDField = value;
                    this.RaisePropertyChanged("PosReferansID");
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
        public int TaksitSayisi {
            get {
                return this.TaksitSayisiField;
            }
            set {
                if ((this.TaksitSayisiField.Equals(value) != true)) {
                    this.TaksitSayisiField = value;
                    this.RaisePropertyChanged("TaksitSayisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Tarih {
            get {
                return this.TarihField;
            }
            set {
                if ((this.TarihField.Equals(value) != true)) {
                    this.TarihField = value;
                    this.RaisePropertyChanged("Tarih");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Tutar {
            get {
                return this.TutarField;
            }
            set {
                if ((this.TutarField.Equals(value) != true)) {
                    this.TutarField = value;
                    this.RaisePropertyChanged("Tutar");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
