namespace MarketPlace.Calderel.CalderelSiparisServis {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectEFaturaRequest")]
    public class SelectEFaturaRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BasariliField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EFaturaTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EntegratorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FaturaTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IptalEdildiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoFirmaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OlusturmaTarihiBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OlusturmaTarihiBitisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SiparisTarihiBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SiparisTarihiBitisField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<int> Basarili {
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
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<int> EFaturaTuru {
            get {
                return this.EFaturaTuruField;
            }
            set {
                if ((this.EFaturaTuruField.Equals(value) != true)) {
                    this.EFaturaTuruField = value;
                    this.RaisePropertyChanged("EFaturaTuru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<int> Entegrator {
            get {
                return this.EntegratorField;
            }
            set {
                if ((this.EntegratorField.Equals(value) != true)) {
                    this.EntegratorField = value;
                    this.RaisePropertyChanged("Entegrator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<int> FaturaTipi {
            get {
                return this.FaturaTipiField;
            }
            set {
                if ((this.FaturaTipiField.Equals(value) != true)) {
                    this.FaturaTipiField = value;
                    this.RaisePropertyChanged("FaturaTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<int> IptalEdildi {
            get {
                return this.IptalEdildiField;
            }
            set {
                if ((this.IptalEdildiField.Equals(value) != true)) {
                    this.IptalEdildiField = value;
                    this.RaisePropertyChanged("IptalEdildi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int KargoFirmaId {
            get {
                return this.KargoFirmaIdField;
            }
            set {
                if ((this.KargoFirmaIdField.Equals(value) != true)) {
                    this.KargoFirmaIdField = value;
                    this.RaisePropertyChanged("KargoFirmaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<System.DateTime> OlusturmaTarihiBaslangic {
            get {
                return this.OlusturmaTarihiBaslangicField;
            }
            set {
                if ((this.OlusturmaTarihiBaslangicField.Equals(value) != true)) {
                    this.OlusturmaTarihiBaslangicField = value;
                    this.RaisePropertyChanged("OlusturmaTarihiBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<System.DateTime> OlusturmaTarihiBitis {
            get {
                return this.OlusturmaTarihiBitisField;
            }
            set {
                if ((this.OlusturmaTarihiBitisField.Equals(value) != true)) {
                    this.OlusturmaTarihiBitisField = value;
                    this.RaisePropertyChanged("OlusturmaTarihiBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int SiparisId {
            get {
                return this.SiparisIdField;
            }
            set {
                if ((this.SiparisIdField.Equals(value) != true)) {
                    this.SiparisIdField = value;
                    this.RaisePropertyChanged("SiparisId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<System.DateTime> SiparisTarihiBaslangic {
            get {
                return this.SiparisTarihiBaslangicField;
            }
            set {
                if ((this.SiparisTarihiBaslangicField.Equals(value) != true)) {
                    this.SiparisTarihiBaslangicField = value;
                    this.RaisePropertyChanged("SiparisTarihiBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<System.DateTime> SiparisTarihiBitis {
            get {
                return this.SiparisTarihiBitisField;
            }
            set {
                if ((this.SiparisTarihiBitisField.Equals(value) != true)) {
                    this.SiparisTarihiBitisField = value;
                    this.RaisePropertyChanged("SiparisTarihiBitis");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveEFaturaRequest")]
    public class SaveEFaturaRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SaveEFatura EFaturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SiparisFaturaNoGuncelleField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SaveEFatura EFatura {
            get {
                return this.EFaturaField;
            }
            set {
                if ((object.ReferenceEquals(this.EFaturaField, value) != true)) {
                    this.EFaturaField = value;
                    this.RaisePropertyChanged("EFatura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public bool SiparisFaturaNoGuncelle {
            get {
                return this.SiparisFaturaNoGuncelleField;
            }
            set {
                if ((this.SiparisFaturaNoGuncelleField.Equals(value) != true)) {
                    this.SiparisFaturaNoGuncelleField = value;
                    this.RaisePropertyChanged("SiparisFaturaNoGuncelle");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="EFaturaIptalRequest")]
    public class EFaturaIptalRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EFaturaIdField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int EFaturaId {
            get {
                return this.EFaturaIdField;
            }
            set {
                if ((this.EFaturaIdField.Equals(value) != true)) {
                    this.EFaturaIdField = value;
                    this.RaisePropertyChanged("EFaturaId");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectIadeOdemeFiltre")]
    public class SelectIadeOdemeFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BankaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IadeOdemeTarihiBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IadeOdemeTarihiSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OdemeIadeIslemTip IslemTipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<BLEnumsOdemeDurumlari> OdemeDurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int BankaId {
            get {
                return this.BankaIdField;
            }
            set {
                if ((this.BankaIdField.Equals(value) != true)) {
                    this.BankaIdField = value;
                    this.RaisePropertyChanged("BankaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<System.DateTime> IadeOdemeTarihiBas {
            get {
                return this.IadeOdemeTarihiBasField;
            }
            set {
                if ((this.IadeOdemeTarihiBasField.Equals(value) != true)) {
                    this.IadeOdemeTarihiBasField = value;
                    this.RaisePropertyChanged("IadeOdemeTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<System.DateTime> IadeOdemeTarihiSon {
            get {
                return this.IadeOdemeTarihiSonField;
            }
            set {
                if ((this.IadeOdemeTarihiSonField.Equals(value) != true)) {
                    this.IadeOdemeTarihiSonField = value;
                    this.RaisePropertyChanged("IadeOdemeTarihiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public OdemeIadeIslemTip IslemTip {
            get {
                return this.IslemTipField;
            }
            set {
                if ((this.IslemTipField.Equals(value) != true)) {
                    this.IslemTipField = value;
                    this.RaisePropertyChanged("IslemTip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<BLEnumsOdemeDurumlari> OdemeDurum {
            get {
                return this.OdemeDurumField;
            }
            set {
                if ((this.OdemeDurumField.Equals(value) != true)) {
                    this.OdemeDurumField = value;
                    this.RaisePropertyChanged("OdemeDurum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int SiparisId {
            get {
                return this.SiparisIdField;
            }
            set {
                if ((this.SiparisIdField.Equals(value) != true)) {
                    this.SiparisIdField = value;
                    this.RaisePropertyChanged("SiparisId");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveBekleyenAramaRequest")]
    public class SaveBekleyenAramaRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AranacakTelefonNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AranacakUyeAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AranacakUyeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebMusteriHizmetleriDurum DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IadeTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OdemeTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisTeslimatTelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SiparisToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebMusteriHizmetleriTip TipField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public string AranacakTelefonNo {
            get {
                return this.AranacakTelefonNoField;
            }
            set {
                if ((object.ReferenceEquals(this.AranacakTelefonNoField, value) != true)) {
                    this.AranacakTelefonNoField = value;
                    this.RaisePropertyChanged("AranacakTelefonNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public string AranacakUyeAdi {
            get {
                return this.AranacakUyeAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.AranacakUyeAdiField, value) != true)) {
                    this.AranacakUyeAdiField = value;
                    this.RaisePropertyChanged("AranacakUyeAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int AranacakUyeId {
            get {
                return this.AranacakUyeIdField;
            }
            set {
                if ((this.AranacakUyeIdField.Equals(value) != true)) {
                    this.AranacakUyeIdField = value;
                    this.RaisePropertyChanged("AranacakUyeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public WebMusteriHizmetleriDurum Durum {
            get {
                return this.DurumField;
            }
            set {
                if ((this.DurumField.Equals(value) != true)) {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public double IadeTutar {
            get {
                return this.IadeTutarField;
            }
            set {
                if ((this.IadeTutarField.Equals(value) != true)) {
                    this.IadeTutarField = value;
                    this.RaisePropertyChanged("IadeTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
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
        
        [System.Runtime.Serialization.DataMember()]
        public int SiparisId {
            get {
                return this.SiparisIdField;
            }
            set {
                if ((this.SiparisIdField.Equals(value) != true)) {
                    this.SiparisIdField = value;
                    this.RaisePropertyChanged("SiparisId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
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
        
        [System.Runtime.Serialization.DataMember()]
        public string SiparisTeslimatTelefon {
            get {
                return this.SiparisTeslimatTelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisTeslimatTelefonField, value) != true)) {
                    this.SiparisTeslimatTelefonField = value;
                    this.RaisePropertyChanged("SiparisTeslimatTelefon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public double SiparisToplamTutar {
            get {
                return this.SiparisToplamTutarField;
            }
            set {
                if ((this.SiparisToplamTutarField.Equals(value) != true)) {
                    this.SiparisToplamTutarField = value;
                    this.RaisePropertyChanged("SiparisToplamTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public WebMusteriHizmetleriTip Tip {
            get {
                return this.TipField;
            }
            set {
                if ((this.TipField.Equals(value) != true)) {
                    this.TipField = value;
                    this.RaisePropertyChanged("Tip");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
