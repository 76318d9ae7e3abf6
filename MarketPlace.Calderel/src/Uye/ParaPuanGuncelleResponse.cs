// Data contracts of the store service that its callers use, written in the style of the generated ones beside them.
using System.ComponentModel;
using System.Runtime.Serialization;
namespace MarketPlace.Calderel.Uye {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ParaPuanGuncelleResponse")]
    public partial class ParaPuanGuncelleResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// NonSerialized keeps this field out of field-based serializers. The
        /// DataContractSerializer instead fills and writes it through IExtensibleDataObject, so
        /// elements the contract does not declare survive a read-then-write round trip rather than
        /// being dropped.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// The event is null until something subscribes. RaisePropertyChanged uses ?.Invoke, so
        /// raising with no listeners does nothing and never throws.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UpdateUyeIzinResponse")]
    public partial class UpdateUyeIzinResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Like ParaPuanGuncelleResponse, this response declares no DataMember. Every element the
        /// service returns for it lands only in ExtensionData, and a caller reading the class sees
        /// no typed values.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UyeAdres")]
    public partial class UyeAdres : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Each contract class repeats this extension-data and change-notification block. Changing
        /// one copy leaves the others as they were.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// OptionalField lets data that lacks this member still deserialize. The field then keeps
        /// its default: null for strings and false for bools.
        /// </summary>
        [OptionalField] private string TanimField;
        /// <summary>
        /// The setter stores and notifies only when object.Equals reports a difference. Setting
        /// Tanim to "Ev" twice raises one PropertyChanged, and setting null over null raises none.
        /// The literal "Tanim" must match the property name, or bound listeners will not pick up
        /// the change.
        /// </summary>
        [DataMember] public string Tanim { get { return this.TanimField; } set { if (!object.Equals(this.TanimField, value)) { this.TanimField = value; this.RaisePropertyChanged("Tanim"); } } }
        [OptionalField] private bool AktifField;
        /// <summary>
        /// For a bool, object.Equals compares the boxed values. Assigning true to an Aktif that is
        /// already true stores nothing and raises nothing.
        /// </summary>
        [DataMember] public bool Aktif { get { return this.AktifField; } set { if (!object.Equals(this.AktifField, value)) { this.AktifField = value; this.RaisePropertyChanged("Aktif"); } } }
        [OptionalField] private string AliciAdiField;
        [DataMember] public string AliciAdi { get { return this.AliciAdiField; } set { if (!object.Equals(this.AliciAdiField, value)) { this.AliciAdiField = value; this.RaisePropertyChanged("AliciAdi"); } } }
        [OptionalField] private string AliciTelefonField;
        [DataMember] public string AliciTelefon { get { return this.AliciTelefonField; } set { if (!object.Equals(this.AliciTelefonField, value)) { this.AliciTelefonField = value; this.RaisePropertyChanged("AliciTelefon"); } } }
        [OptionalField] private string FirmaAdiField;
        [DataMember] public string FirmaAdi { get { return this.FirmaAdiField; } set { if (!object.Equals(this.FirmaAdiField, value)) { this.FirmaAdiField = value; this.RaisePropertyChanged("FirmaAdi"); } } }
        [OptionalField] private string AdresField;
        /// <summary>
        /// Strings compare by value and case, not by reference. "Adres" and "adres" count as
        /// different and raise an event, while an equal string built elsewhere does not.
        /// </summary>
        [DataMember] public string Adres { get { return this.AdresField; } set { if (!object.Equals(this.AdresField, value)) { this.AdresField = value; this.RaisePropertyChanged("Adres"); } } }
        [OptionalField] private string IlceField;
        [DataMember] public string Ilce { get { return this.IlceField; } set { if (!object.Equals(this.IlceField, value)) { this.IlceField = value; this.RaisePropertyChanged("Ilce"); } } }
        [OptionalField] private string SehirField;
        [DataMember] public string Sehir { get { return this.SehirField; } set { if (!object.Equals(this.SehirField, value)) { this.SehirField = value; this.RaisePropertyChanged("Sehir"); } } }
        [OptionalField] private string UlkeField;
        [DataMember] public string Ulke { get { return this.UlkeField; } set { if (!object.Equals(this.UlkeField, value)) { this.UlkeField = value; this.RaisePropertyChanged("Ulke"); } } }
        [OptionalField] private string PostaKoduField;
        [DataMember] public string PostaKodu { get { return this.PostaKoduField; } set { if (!object.Equals(this.PostaKoduField, value)) { this.PostaKoduField = value; this.RaisePropertyChanged("PostaKodu"); } } }
        [OptionalField] private bool IsKurumsalField;
        /// <summary>
        /// IsKurumsal is a bool like Aktif, so a payload without it reads as false, not as unknown.
        /// </summary>
        [DataMember] public bool IsKurumsal { get { return this.IsKurumsalField; } set { if (!object.Equals(this.IsKurumsalField, value)) { this.IsKurumsalField = value; this.RaisePropertyChanged("IsKurumsal"); } } }
        [OptionalField] private string VergiDairesiField;
        [DataMember] public string VergiDairesi { get { return this.VergiDairesiField; } set { if (!object.Equals(this.VergiDairesiField, value)) { this.VergiDairesiField = value; this.RaisePropertyChanged("VergiDairesi"); } } }
        [OptionalField] private string VergiNoField;
        /// <summary>
        /// VergiNo is kept as text, so any leading zeros and formatting pass through unchanged.
        /// </summary>
        [DataMember] public string VergiNo { get { return this.VergiNoField; } set { if (!object.Equals(this.VergiNoField, value)) { this.VergiNoField = value; this.RaisePropertyChanged("VergiNo"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UyeGirisi")]
    public partial class UyeGirisi : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// UyeGirisi has its own copy of the extension-data field, so unknown elements are kept per
        /// instance.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// When Admin is absent from the incoming data it stays false, the bool default.
        /// </summary>
        [OptionalField] private bool AdminField;
        [DataMember] public bool Admin { get { return this.AdminField; } set { if (!object.Equals(this.AdminField, value)) { this.AdminField = value; this.RaisePropertyChanged("Admin"); } } }
        [OptionalField] private string MailField;
        [DataMember] public string Mail { get { return this.MailField; } set { if (!object.Equals(this.MailField, value)) { this.MailField = value; this.RaisePropertyChanged("Mail"); } } }
        [OptionalField] private string SifreField;
        /// <summary>
        /// Sifre and Otp are ordinary string DataMembers with the same change check as the rest. An
        /// unset value stays null.
        /// </summary>
        [DataMember] public string Sifre { get { return this.SifreField; } set { if (!object.Equals(this.SifreField, value)) { this.SifreField = value; this.RaisePropertyChanged("Sifre"); } } }
        [OptionalField] private string OtpField;
        [DataMember] public string Otp { get { return this.OtpField; } set { if (!object.Equals(this.OtpField, value)) { this.OtpField = value; this.RaisePropertyChanged("Otp"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UyeIzinGecmisiResponse")]
    public partial class UyeIzinGecmisiResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// UyeIzinGecmisiResponse declares no DataMember either, so whatever the service sends for
        /// it is reachable only through ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UyeSilResponse")]
    public partial class UyeSilResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// UyeSilResponse has no typed members, so its content reaches callers only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UyeTuru")]
    public partial class UyeTuru : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// UyeTuru declares no DataMember. When it is read from a message, all its content sits in
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
}
