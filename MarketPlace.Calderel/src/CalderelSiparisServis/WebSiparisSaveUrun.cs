using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisSaveUrun")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class WebSiparisSaveUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MagazaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MagazaStokKontrolEtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaliyetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketplaceParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public double KdvTutari {
            get {
                return this.KdvTutariField;
            }
            set {
                if ((this.KdvTutariField.Equals(value) != true)) {
                    this.KdvTutariField = value;
                    this.RaisePropertyChanged("KdvTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MagazaId {
            get {
                return this.MagazaIdField;
            }
            set {
                if ((this.MagazaIdField.Equals(value) != true)) {
                    this.MagazaIdField = value;
                    this.RaisePropertyChanged("MagazaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MagazaStokKontrolEt {
            get {
                return this.MagazaStokKontrolEtField;
            }
            set {
                if ((this.MagazaStokKontrolEtField.Equals(value) != true)) {
                    this.MagazaStokKontrolEtField = value;
                    this.RaisePropertyChanged("MagazaStokKontrolEt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Maliyet {
            get {
                return this.MaliyetField;
            }
            set {
                if ((this.MaliyetField.Equals(value) != true)) {
                    this.MaliyetField = value;
                    this.RaisePropertyChanged("Maliyet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketplaceParams {
            get {
                return this.MarketplaceParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketplaceParamsField, value) != true)) {
                    this.MarketplaceParamsField = value;
                    this.RaisePropertyChanged("MarketplaceParams");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = handler;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, original);
                }
                while ((object.ReferenceEquals(handler, original) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = handler;
                    System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, reduced, original);
                }
                while ((object.ReferenceEquals(handler, original) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
namespace MarketPlace.Calderel.Custom {
    using MarketPlace.Calderel.CalderelSiparisServis;

    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebHediyeCekiResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSiparisUrunDurumResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectEFaturaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveSiparisKargoPaketKargoTakipNoResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSiparisDurumResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectSiparisDurumlariResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EFaturaIptalResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectIadeOdemeResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSiparisOdemeDurumResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTelefonlaSiparisDurumResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IadeOdemeResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrunIdaneNedenleriResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSepetKampanyaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateMarketPlaceAreasResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateEfaturaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetReferansNoResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SiparisUrunIptalIadeResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebHediyeCekiUygulaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebSiparisSaveResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSiparisDurumListeResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectSiparisDurumResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectSiparisDurumLogListResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSiparisFaturaUrlResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSiparisDurumListError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetHediyeCekiKullanildiResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetSiparisOzelAlanlarResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectOdemeTipleriResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveBekleyenAramaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveEFaturaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebHediyeCekiOlusturResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebUpdateSepetResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OdemeOnProvizyonKapatResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebSaveMagazaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SiparisKargoTakipNoKontrolResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SiparisAnonimlestirResponse))]
    public partial class WebServisResponse {
    }
}
namespace MarketPlace.Calderel.CalderelSiparisServis {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisUrunDurumResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SetSiparisUrunDurumResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BLEnumsOdemeDurumlari OdemeDurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OdemeHataMesajField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLEnumsOdemeDurumlari OdemeDurum {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OdemeHataMesaj {
            get {
                return this.OdemeHataMesajField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeHataMesajField, value) != true)) {
                    this.OdemeHataMesajField = value;
                    this.RaisePropertyChanged("OdemeHataMesaj");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveSiparisKargoPaketKargoTakipNoResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SaveSiparisKargoPaketKargoTakipNoResponse : WebServisResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisDurumResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SetSiparisDurumResponse : WebServisResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisOzelAlanlarResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SetSiparisOzelAlanlarResponse : WebServisResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebHediyeCekiUygulaResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class WebHediyeCekiUygulaResponse : WebServisResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebHediyeCekiResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class WebHediyeCekiResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DiscountValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAndroidActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsIOSActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMobileActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsWebActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MinProductAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RemainingUseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                if ((this.CreatedDateField.Equals(value) != true)) {
                    this.CreatedDateField = value;
                    this.RaisePropertyChanged("CreatedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedUser {
            get {
                return this.CreatedUserField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedUserField, value) != true)) {
                    this.CreatedUserField = value;
                    this.RaisePropertyChanged("CreatedUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiscountValue {
            get {
                return this.DiscountValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DiscountValueField, value) != true)) {
                    this.DiscountValueField = value;
                    this.RaisePropertyChanged("DiscountValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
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
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAndroidActive {
            get {
                return this.IsAndroidActiveField;
            }
            set {
                if ((this.IsAndroidActiveField.Equals(value) != true)) {
                    this.IsAndroidActiveField = value;
                    this.RaisePropertyChanged("IsAndroidActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIOSActive {
            get {
                return this.IsIOSActiveField;
            }
            set {
                if ((this.IsIOSActiveField.Equals(value) != true)) {
                    this.IsIOSActiveField = value;
                    this.RaisePropertyChanged("IsIOSActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMobileActive {
            get {
                return this.IsMobileActiveField;
            }
            set {
                if ((this.IsMobileActiveField.Equals(value) != true)) {
                    this.IsMobileActiveField = value;
                    this.RaisePropertyChanged("IsMobileActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWebActive {
            get {
                return this.IsWebActiveField;
            }
            set {
                if ((this.IsWebActiveField.Equals(value) != true)) {
                    this.IsWebActiveField = value;
                    this.RaisePropertyChanged("IsWebActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MinProductAmount {
            get {
                return this.MinProductAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.MinProductAmountField, value) != true)) {
                    this.MinProductAmountField = value;
                    this.RaisePropertyChanged("MinProductAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RemainingUse {
            get {
                return this.RemainingUseField;
            }
            set {
                if ((this.RemainingUseField.Equals(value) != true)) {
                    this.RemainingUseField = value;
                    this.RaisePropertyChanged("RemainingUse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetHediyeCekiKullanildiResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SetHediyeCekiKullanildiResponse : WebServisResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebHediyeCekiOlusturResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class WebHediyeCekiOlusturResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HediyeCekiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HediyeCekiKoduField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HediyeCekiId {
            get {
                return this.HediyeCekiIdField;
            }
            set {
                if ((this.HediyeCekiIdField.Equals(value) != true)) {
                    this.HediyeCekiIdField = value;
                    this.RaisePropertyChanged("HediyeCekiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HediyeCekiKodu {
            get {
                return this.HediyeCekiKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.HediyeCekiKoduField, value) != true)) {
                    this.HediyeCekiKoduField = value;
                    this.RaisePropertyChanged("HediyeCekiKodu");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UrunIdaneNedenleriResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UrunIdaneNedenleriResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunIadeNeden> UrunIadeNedenListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunIadeNeden> UrunIadeNedenList {
            get {
                return this.UrunIadeNedenListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunIadeNedenListField, value) != true)) {
                    this.UrunIadeNedenListField = value;
                    this.RaisePropertyChanged("UrunIadeNedenList");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SiparisKargoTakipNoKontrolResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SiparisKargoTakipNoKontrolResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipLink {
            get {
                return this.KargoTakipLinkField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoTakipLinkField, value) != true)) {
                    this.KargoTakipLinkField = value;
                    this.RaisePropertyChanged("KargoTakipLink");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipNo {
            get {
                return this.KargoTakipNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoTakipNoField, value) != true)) {
                    this.KargoTakipNoField = value;
                    this.RaisePropertyChanged("KargoTakipNo");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebUpdateSepetResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class WebUpdateSepetResponse : WebServisResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSepetKampanyaResponse")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SetSepetKampanyaResponse : WebServisResponse {
    }
}
