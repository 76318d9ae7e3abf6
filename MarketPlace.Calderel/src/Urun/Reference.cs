namespace MarketPlace.Calderel.Urun {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUrunDilRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UpdateUrunDilRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunDilAyar AyarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunDil> ListeField;
        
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
        public UrunDilAyar Ayar {
            get {
                return this.AyarField;
            }
            set {
                if ((object.ReferenceEquals(this.AyarField, value) != true)) {
                    this.AyarField = value;
                    this.RaisePropertyChanged("Ayar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dil {
            get {
                return this.DilField;
            }
            set {
                if ((object.ReferenceEquals(this.DilField, value) != true)) {
                    this.DilField = value;
                    this.RaisePropertyChanged("Dil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunDil> Liste {
            get {
                return this.ListeField;
            }
            set {
                if ((object.ReferenceEquals(this.ListeField, value) != true)) {
                    this.ListeField = value;
                    this.RaisePropertyChanged("Liste");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunDilAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UrunDilAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AciklamaGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdwordsAciklamaGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdwordsKategoriGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdwordsTipGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AramaAnahtarKelimeGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OnYaziGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan1GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan2GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan3GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan4GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan5GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SatisBirimiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoAnahtarKelimeGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoNoFollowGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoNoIndexGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoSayfaAciklamaGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoSayfaBaslikGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKodunaGoreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdiGuncelleField;
        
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
        public bool AciklamaGuncelle {
            get {
                return this.AciklamaGuncelleField;
            }
            set {
                if ((this.AciklamaGuncelleField.Equals(value) != true)) {
                    this.AciklamaGuncelleField = value;
                    this.RaisePropertyChanged("AciklamaGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsAciklamaGuncelle {
            get {
                return this.AdwordsAciklamaGuncelleField;
            }
            set {
                if ((this.AdwordsAciklamaGuncelleField.Equals(value) != true)) {
                    this.AdwordsAciklamaGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsAciklamaGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsKategoriGuncelle {
            get {
                return this.AdwordsKategoriGuncelleField;
            }
            set {
                if ((this.AdwordsKategoriGuncelleField.Equals(value) != true)) {
                    this.AdwordsKategoriGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsKategoriGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsTipGuncelle {
            get {
                return this.AdwordsTipGuncelleField;
            }
            set {
                if ((this.AdwordsTipGuncelleField.Equals(value) != true)) {
                    this.AdwordsTipGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsTipGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AramaAnahtarKelimeGuncelle {
            get {
                return this.AramaAnahtarKelimeGuncelleField;
            }
            set {
                if ((this.AramaAnahtarKelimeGuncelleField.Equals(value) != true)) {
                    this.AramaAnahtarKelimeGuncelleField = value;
                    this.RaisePropertyChanged("AramaAnahtarKelimeGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnYaziGuncelle {
            get {
                return this.OnYaziGuncelleField;
            }
            set {
                if ((this.OnYaziGuncelleField.Equals(value) != true)) {
                    this.OnYaziGuncelleField = value;
                    this.RaisePropertyChanged("OnYaziGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan1Guncelle {
            get {
                return this.OzelAlan1GuncelleField;
            }
            set {
                if ((this.OzelAlan1GuncelleField.Equals(value) != true)) {
                    this.OzelAlan1GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan1Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan2Guncelle {
            get {
                return this.OzelAlan2GuncelleField;
            }
            set {
                if ((this.OzelAlan2GuncelleField.Equals(value) != true)) {
                    this.OzelAlan2GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan2Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan3Guncelle {
            get {
                return this.OzelAlan3GuncelleField;
            }
            set {
                if ((this.OzelAlan3GuncelleField.Equals(value) != true)) {
                    this.OzelAlan3GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan3Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan4Guncelle {
            get {
                return this.OzelAlan4GuncelleField;
            }
            set {
                if ((this.OzelAlan4GuncelleField.Equals(value) != true)) {
                    this.OzelAlan4GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan4Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan5Guncelle {
            get {
                return this.OzelAlan5GuncelleField;
            }
            set {
                if ((this.OzelAlan5GuncelleField.Equals(value) != true)) {
                    this.OzelAlan5GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan5Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SatisBirimiGuncelle {
            get {
                return this.SatisBirimiGuncelleField;
            }
            set {
                if ((this.SatisBirimiGuncelleField.Equals(value) != true)) {
                    this.SatisBirimiGuncelleField = value;
                    this.RaisePropertyChanged("SatisBirimiGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoAnahtarKelimeGuncelle {
            get {
                return this.SeoAnahtarKelimeGuncelleField;
            }
            set {
                if ((this.SeoAnahtarKelimeGuncelleField.Equals(value) != true)) {
                    this.SeoAnahtarKelimeGuncelleField = value;
                    this.RaisePropertyChanged("SeoAnahtarKelimeGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoFollowGuncelle {
            get {
                return this.SeoNoFollowGuncelleField;
            }
            set {
                if ((this.SeoNoFollowGuncelleField.Equals(value) != true)) {
                    this.SeoNoFollowGuncelleField = value;
                    this.RaisePropertyChanged("SeoNoFollowGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoIndexGuncelle {
            get {
                return this.SeoNoIndexGuncelleField;
            }
            set {
                if ((this.SeoNoIndexGuncelleField.Equals(value) != true)) {
                    this.SeoNoIndexGuncelleField = value;
                    this.RaisePropertyChanged("SeoNoIndexGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoSayfaAciklamaGuncelle {
            get {
                return this.SeoSayfaAciklamaGuncelleField;
            }
            set {
                if ((this.SeoSayfaAciklamaGuncelleField.Equals(value) != true)) {
                    this.SeoSayfaAciklamaGuncelleField = value;
                    this.RaisePropertyChanged("SeoSayfaAciklamaGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoSayfaBaslikGuncelle {
            get {
                return this.SeoSayfaBaslikGuncelleField;
            }
            set {
                if ((this.SeoSayfaBaslikGuncelleField.Equals(value) != true)) {
                    this.SeoSayfaBaslikGuncelleField = value;
                    this.RaisePropertyChanged("SeoSayfaBaslikGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciKodunaGoreGuncelle {
            get {
                return this.TedarikciKodunaGoreGuncelleField;
            }
            set {
                if ((this.TedarikciKodunaGoreGuncelleField.Equals(value) != true)) {
                    this.TedarikciKodunaGoreGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKodunaGoreGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdiGuncelle {
            get {
                return this.UrunAdiGuncelleField;
            }
            set {
                if ((this.UrunAdiGuncelleField.Equals(value) != true)) {
                    this.UrunAdiGuncelleField = value;
                    this.RaisePropertyChanged("UrunAdiGuncelle");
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
