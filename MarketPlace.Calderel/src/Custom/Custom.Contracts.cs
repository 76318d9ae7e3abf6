// Data contracts of the store service that its callers use, written in the style of the generated ones beside them.
using System.ComponentModel;
using System.Runtime.Serialization;
namespace MarketPlace.Calderel.Custom {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="AddFavoriUrunRequest")]
    public partial class AddFavoriUrunRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Backing store for the IExtensibleDataObject contract. When DataContractSerializer reads
        /// an element it cannot map to a member of this type, it keeps that content here and writes
        /// it back on the next serialization, so data added on the other side of the wire survives
        /// a pass through this code. [System.NonSerialized] keeps the field out of formatters that
        /// walk the fields of [Serializable] types, and the data contract path reaches it through
        /// the interface instead.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        /// <summary>
        /// Plain get and set, with no copy and no null check. Assigning null throws away any
        /// content kept for round-tripping. Handing one ExtensionDataObject to two instances makes
        /// both write the same extra content when serialized.
        /// </summary>
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Raised only through RaisePropertyChanged. A handler that throws sends its exception back
        /// out through that helper and into whichever setter called it, so the setter's field
        /// assignment has already happened by then.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional ?. reads the delegate once, so with no subscribers the call does
        /// nothing. An unsubscribe on another thread between check and call cannot cause a
        /// NullReferenceException either. The sender is always this, and the name string is passed
        /// on exactly as given, with no check that such a property exists.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="AddFavoriUrunResponse")]
    public partial class AddFavoriUrunResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Unlike DeleteMenuResponse or SaveMenuResponse, this response type derives straight from
        /// object rather than from WebServisResponse, so code written against WebServisResponse
        /// cannot take it.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="AddFiyatAlarmUrunRequest")]
    public partial class AddFiyatAlarmUrunRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The Name in the DataContract attribute pins the wire name. Renaming the CLR class leaves
        /// the contract unchanged, while editing the Name string changes what the other side must
        /// send.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="AddFiyatAlarmUrunResponse")]
    public partial class AddFiyatAlarmUrunResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Each instance owns its own extension store. Copying the properties to a new instance
        /// without also copying ExtensionData drops every unknown member that came in with the
        /// original.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="AddStokAlarmUrunRequest")]
    public partial class AddStokAlarmUrunRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// PropertyChanged is a field-like event, so the compiler-generated add and remove
        /// accessors handle concurrent subscribe and unsubscribe without losing handlers.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="AddStokAlarmUrunResponse")]
    public partial class AddStokAlarmUrunResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The event's delegate list carries no DataMember, so DataContractSerializer never writes
        /// it: handlers stay with the local object and a deserialized copy starts with none.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="DeleteMailListRequest")]
    public partial class DeleteMailListRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// RaisePropertyChanged is protected, so outside code cannot raise notifications for this
        /// object; only this class or a subclass can.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="DeleteMenuResponse")]
    public partial class DeleteMenuResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="FormDataModel")]
    public partial class FormDataModel : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// On an instance created with new, ExtensionData is null until the serializer or a caller
        /// assigns it. Callers reading it must allow for null.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetCampaingBannersRequest")]
    public partial class GetCampaingBannersRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The contract name is matched character for character, so the other side must use exactly
        /// the spelling given in the attribute.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetCampaingBannersResponse")]
    public partial class GetCampaingBannersResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Like the other Get responses here, it derives from object and not from
        /// WebServisResponse, so it cannot be handled through that base type.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetFavoriUrunlerRequest")]
    public partial class GetFavoriUrunlerRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The event holds strong references to its handlers, so a subscriber stays reachable for
        /// as long as this instance is, until it unsubscribes.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetFavoriUrunlerResponse")]
    public partial class GetFavoriUrunlerResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// RaisePropertyChanged is not virtual, so a subclass can call it but cannot change how
        /// notifications are sent.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetFiyatAlarmUrunlerRequest")]
    public partial class GetFiyatAlarmUrunlerRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Both interfaces are implemented with public members, so ExtensionData and
        /// PropertyChanged are reachable through the class itself as well as through
        /// IExtensibleDataObject and INotifyPropertyChanged.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetFiyatAlarmUrunlerResponse")]
    public partial class GetFiyatAlarmUrunlerResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// ExtensionData carries no DataMember attribute, so it is not written as an element of its
        /// own. The serializer merges its stored content into the output for this type.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetMailListModel")]
    public partial class GetMailListModel : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A model type rather than a request or response, but with the same extension and
        /// notification members, so a listener can rely on INotifyPropertyChanged the same way it
        /// does for the others.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetMailListRequest")]
    public partial class GetMailListRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Each notification allocates a new PropertyChangedEventArgs, even when several changes
        /// come in a row.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetStokAlarmUrunlerRequest")]
    public partial class GetStokAlarmUrunlerRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// RaisePropertyChanged accepts a null or empty name. By INotifyPropertyChanged convention,
        /// listeners read that as every property having changed.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetStokAlarmUrunlerResponse")]
    public partial class GetStokAlarmUrunlerResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Handlers run synchronously on the thread that called RaisePropertyChanged, in the order
        /// they subscribed, before the setter returns.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="IadeTalep")]
    public partial class IadeTalep : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// One of the three types in this file that declare data members; WebIadeTalepResponse
        /// carries a list of these records.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Stays 0 when the record was created with new or when an incoming message leaves the
        /// element out, so a reader cannot tell an explicit 0 from an absent ID.
        /// </summary>
        [OptionalField] private int IDField;
        /// <summary>
        /// Setter pattern shared by every property below. object.Equals boxes both values and
        /// compares them, so assigning the current value is skipped and only a real change raises
        /// PropertyChanged with the literal name "ID". The string is not tied to the property, so a
        /// rename must update both. DataContractSerializer calls these setters while reading, and
        /// since nobody has subscribed yet, those calls raise nothing.
        /// </summary>
        [DataMember] public int ID { get { return this.IDField; } set { if (!object.Equals(this.IDField, value)) { this.IDField = value; this.RaisePropertyChanged("ID"); } } }
        [OptionalField] private int SiparisIDField;
        /// <summary>
        /// Worked case: setting SiparisID from 0 to 42 raises one event named "SiparisID"; setting
        /// 42 again raises none.
        /// </summary>
        [DataMember] public int SiparisID { get { return this.SiparisIDField; } set { if (!object.Equals(this.SiparisIDField, value)) { this.SiparisIDField = value; this.RaisePropertyChanged("SiparisID"); } } }
        /// <summary>
        /// Defaults to DateTime.MinValue when unset or missing from the message.
        /// </summary>
        [OptionalField] private System.DateTime EklemeTarihiField;
        /// <summary>
        /// DateTime.Equals compares ticks and ignores Kind. Assigning a value with the same tick
        /// count but a different Kind therefore counts as no change: the field keeps the old Kind
        /// and no event fires.
        /// </summary>
        [DataMember] public System.DateTime EklemeTarihi { get { return this.EklemeTarihiField; } set { if (!object.Equals(this.EklemeTarihiField, value)) { this.EklemeTarihiField = value; this.RaisePropertyChanged("EklemeTarihi"); } } }
        [OptionalField] private string CevapField;
        /// <summary>
        /// object.Equals on strings compares their characters, so replacing the text with an equal
        /// string held in another instance raises nothing. Going from null to an empty string
        /// counts as a change and raises one event.
        /// </summary>
        [DataMember] public string Cevap { get { return this.CevapField; } set { if (!object.Equals(this.CevapField, value)) { this.CevapField = value; this.RaisePropertyChanged("Cevap"); } } }
        [OptionalField] private int CevaplayanIDField;
        /// <summary>
        /// Same int pattern as ID: 0 stands both for never set and for an explicit 0.
        /// </summary>
        [DataMember] public int CevaplayanID { get { return this.CevaplayanIDField; } set { if (!object.Equals(this.CevaplayanIDField, value)) { this.CevaplayanIDField = value; this.RaisePropertyChanged("CevaplayanID"); } } }
        [OptionalField] private string IbanField;
        /// <summary>
        /// Stored exactly as given, with no trimming, format check or normalization in the setter.
        /// Two strings that differ only in spacing count as different and raise an event.
        /// </summary>
        [DataMember] public string Iban { get { return this.IbanField; } set { if (!object.Equals(this.IbanField, value)) { this.IbanField = value; this.RaisePropertyChanged("Iban"); } } }
        [OptionalField] private string IbanIsimSoyisimField;
        /// <summary>
        /// Independent of Iban: setting one never touches the other, so keeping them consistent is
        /// up to the caller.
        /// </summary>
        [DataMember] public string IbanIsimSoyisim { get { return this.IbanIsimSoyisimField; } set { if (!object.Equals(this.IbanIsimSoyisimField, value)) { this.IbanIsimSoyisimField = value; this.RaisePropertyChanged("IbanIsimSoyisim"); } } }
        [OptionalField] private string KargoKoduField;
        /// <summary>
        /// The comparison is case-sensitive, so changing only the letter case of the code raises
        /// PropertyChanged.
        /// </summary>
        [DataMember] public string KargoKodu { get { return this.KargoKoduField; } set { if (!object.Equals(this.KargoKoduField, value)) { this.KargoKoduField = value; this.RaisePropertyChanged("KargoKodu"); } } }
        [OptionalField] private string NotlarField;
        /// <summary>
        /// Free text with no length limit in this class; null is the default when the element is
        /// absent.
        /// </summary>
        [DataMember] public string Notlar { get { return this.NotlarField; } set { if (!object.Equals(this.NotlarField, value)) { this.NotlarField = value; this.RaisePropertyChanged("Notlar"); } } }
        [OptionalField] private string PazaryeriIadeIdField;
        /// <summary>
        /// A string, unlike the int ID and SiparisID, so it can hold values that do not fit an int,
        /// and null rather than 0 means unset.
        /// </summary>
        [DataMember] public string PazaryeriIadeId { get { return this.PazaryeriIadeIdField; } set { if (!object.Equals(this.PazaryeriIadeIdField, value)) { this.PazaryeriIadeIdField = value; this.RaisePropertyChanged("PazaryeriIadeId"); } } }
        [OptionalField] private string SiparisNoField;
        /// <summary>
        /// Separate from the int SiparisID; setting either one leaves the other as it was.
        /// </summary>
        [DataMember] public string SiparisNo { get { return this.SiparisNoField; } set { if (!object.Equals(this.SiparisNoField, value)) { this.SiparisNoField = value; this.RaisePropertyChanged("SiparisNo"); } } }
        [OptionalField] private int TalepDurumIDField;
        /// <summary>
        /// An int status; which numbers are valid is not enforced here, and any int is accepted and
        /// stored.
        /// </summary>
        [DataMember] public int TalepDurumID { get { return this.TalepDurumIDField; } set { if (!object.Equals(this.TalepDurumIDField, value)) { this.TalepDurumIDField = value; this.RaisePropertyChanged("TalepDurumID"); } } }
        [OptionalField] private bool PazaryeriAktarildiField;
        /// <summary>
        /// With no Order set, DataContractSerializer writes members in alphabetical order rather
        /// than in declaration order, so for this record Cevap goes out first and TalepDurumID
        /// last. Adding an Order to any member changes that sequence on the wire.
        /// </summary>
        [DataMember] public bool PazaryeriAktarildi { get { return this.PazaryeriAktarildiField; } set { if (!object.Equals(this.PazaryeriAktarildiField, value)) { this.PazaryeriAktarildiField = value; this.RaisePropertyChanged("PazaryeriAktarildi"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="IadeTalepFiltre")]
    public partial class IadeTalepFiltre : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Every member of this filter is a value type, and DataMember writes default values unless
        /// EmitDefaultValue is turned off. An untouched filter therefore still sends zeros, false
        /// and DateTime.MinValue instead of leaving the elements out.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private int IDField;
        /// <summary>
        /// Matches the name of IadeTalep.ID but lives on a different contract, so the two are
        /// unrelated as far as serialization is concerned.
        /// </summary>
        [DataMember] public int ID { get { return this.IDField; } set { if (!object.Equals(this.IDField, value)) { this.IDField = value; this.RaisePropertyChanged("ID"); } } }
        [OptionalField] private int SiparisIDField;
        [DataMember] public int SiparisID { get { return this.SiparisIDField; } set { if (!object.Equals(this.SiparisIDField, value)) { this.SiparisIDField = value; this.RaisePropertyChanged("SiparisID"); } } }
        [OptionalField] private int UyeIDField;
        /// <summary>
        /// Present only on the filter; IadeTalep has no member of this name.
        /// </summary>
        [DataMember] public int UyeID { get { return this.UyeIDField; } set { if (!object.Equals(this.UyeIDField, value)) { this.UyeIDField = value; this.RaisePropertyChanged("UyeID"); } } }
        [OptionalField] private int DurumIDField;
        /// <summary>
        /// Named DurumID here but TalepDurumID on IadeTalep, so code copying between the two cannot
        /// match them up by name.
        /// </summary>
        [DataMember] public int DurumID { get { return this.DurumIDField; } set { if (!object.Equals(this.DurumIDField, value)) { this.DurumIDField = value; this.RaisePropertyChanged("DurumID"); } } }
        [OptionalField] private int ParaIadeTipiField;
        /// <summary>
        /// An int code accepted as is; no range is checked in the setter.
        /// </summary>
        [DataMember] public int ParaIadeTipi { get { return this.ParaIadeTipiField; } set { if (!object.Equals(this.ParaIadeTipiField, value)) { this.ParaIadeTipiField = value; this.RaisePropertyChanged("ParaIadeTipi"); } } }
        [OptionalField] private int SiparisKaynagiField;
        /// <summary>
        /// Same int pattern: 0 is the default and raises no event when assigned to a fresh
        /// instance.
        /// </summary>
        [DataMember] public int SiparisKaynagi { get { return this.SiparisKaynagiField; } set { if (!object.Equals(this.SiparisKaynagiField, value)) { this.SiparisKaynagiField = value; this.RaisePropertyChanged("SiparisKaynagi"); } } }
        [OptionalField] private bool PazaryeriAktarildiField;
        /// <summary>
        /// A bool has two states, so false is both the default and an explicit choice; this member
        /// alone cannot express a third option.
        /// </summary>
        [DataMember] public bool PazaryeriAktarildi { get { return this.PazaryeriAktarildiField; } set { if (!object.Equals(this.PazaryeriAktarildiField, value)) { this.PazaryeriAktarildiField = value; this.RaisePropertyChanged("PazaryeriAktarildi"); } } }
        [OptionalField] private bool UrunGetirField;
        /// <summary>
        /// Defaults to false on a new or deserialized filter where the element is missing.
        /// </summary>
        [DataMember] public bool UrunGetir { get { return this.UrunGetirField; } set { if (!object.Equals(this.UrunGetirField, value)) { this.UrunGetirField = value; this.RaisePropertyChanged("UrunGetir"); } } }
        [OptionalField] private System.DateTime EklemeTarihi1Field;
        /// <summary>
        /// Defaults to DateTime.MinValue; the setter accepts any value and does not compare it with
        /// EklemeTarihi2.
        /// </summary>
        [DataMember] public System.DateTime EklemeTarihi1 { get { return this.EklemeTarihi1Field; } set { if (!object.Equals(this.EklemeTarihi1Field, value)) { this.EklemeTarihi1Field = value; this.RaisePropertyChanged("EklemeTarihi1"); } } }
        [OptionalField] private System.DateTime EklemeTarihi2Field;
        /// <summary>
        /// Nothing here keeps EklemeTarihi1 at or before EklemeTarihi2. Both setters accept values
        /// in any order and raise their own event on change.
        /// </summary>
        [DataMember] public System.DateTime EklemeTarihi2 { get { return this.EklemeTarihi2Field; } set { if (!object.Equals(this.EklemeTarihi2Field, value)) { this.EklemeTarihi2Field = value; this.RaisePropertyChanged("EklemeTarihi2"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="MailList")]
    public partial class MailList : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Carries only the extension and notification members shown here, so every element the
        /// serializer finds for it and cannot map lands in ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="RemoveFavoriUrunRequest")]
    public partial class RemoveFavoriUrunRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same field layout as AddFavoriUrunRequest; the two differ only in contract name.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="RemoveFavoriUrunResponse")]
    public partial class RemoveFavoriUrunResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Does not derive from WebServisResponse, so a handler for that base type will not receive
        /// it.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="RemoveFiyatAlarmUrunRequest")]
    public partial class RemoveFiyatAlarmUrunRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same layout as AddFiyatAlarmUrunRequest; only the DataContract Name tells the two apart
        /// on the wire.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="RemoveFiyatAlarmUrunResponse")]
    public partial class RemoveFiyatAlarmUrunResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A deserialized instance gets no constructor call, so any setup added to a constructor
        /// would not run for objects read from a message.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="RemoveStokAlarmUrunRequest")]
    public partial class RemoveStokAlarmUrunRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same layout as the other Remove requests above; the contract Name is what sets them
        /// apart.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveMailListResponse")]
    public partial class SaveMailListResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveMenuRequest")]
    public partial class SaveMenuRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Unlike SaveMenuResponse, which inherits from WebServisResponse, this request stands
        /// alone on object.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveMenuResponse")]
    public partial class SaveMenuResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectBankaResponse")]
    public partial class SelectBankaResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectIadeOdemeListesiRequest")]
    public partial class SelectIadeOdemeListesiRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Repeated unknown elements are all kept in ExtensionData and written back, so nothing the
        /// other side adds is lost on a round trip.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectIlRequest")]
    public partial class SelectIlRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Field-like events are not serialized by DataContractSerializer, so a deserialized copy
        /// has no subscribers even if the source object had some.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectSilinenUyelerRequest")]
    public partial class SelectSilinenUyelerRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// RaisePropertyChanged builds the event arguments only when at least one handler is
        /// attached, because the ?. check runs before the new expression.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectUlkeRequest")]
    public partial class SelectUlkeRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same shape as SelectIlRequest; the contract Name is the only difference that reaches the
        /// wire.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectWebhookRequest")]
    public partial class SelectWebhookRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// ExtensionData can be set by any caller through its public setter, which replaces
        /// whatever the serializer stored before.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisGetAllSupportTicketsRequest")]
    public partial class ServisGetAllSupportTicketsRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same plumbing as ServisGetSupportTicketsRequest, under a distinct contract Name, so the
        /// serializer treats the two as unrelated types.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisGetSupportTicketMessagesRequest")]
    public partial class ServisGetSupportTicketMessagesRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Paired by name with ServisGetSupportTicketMessagesResponse; the two share this field
        /// layout but have no type relationship.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisGetSupportTicketMessagesResponse")]
    public partial class ServisGetSupportTicketMessagesResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Derives from object, so it shares no base with the WebServisResponse-based responses in
        /// this file.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisGetSupportTicketsRequest")]
    public partial class ServisGetSupportTicketsRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Any element outside the shown members goes into ExtensionData when read.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisGetSupportTicketsResponse")]
    public partial class ServisGetSupportTicketsResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The event is instance-level, so subscribing to one response does not observe any other.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisSaveSupportTicketAnswerRequest")]
    public partial class ServisSaveSupportTicketAnswerRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same layout as the other Servis requests; only the DataContract Name separates them.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisSaveSupportTicketAnswerResponse")]
    public partial class ServisSaveSupportTicketAnswerResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Paired by name with ServisSaveSupportTicketAnswerRequest and, like it, derives directly
        /// from object.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisSaveSupportTicketResponse")]
    public partial class ServisSaveSupportTicketResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Not a subclass of WebServisResponse, so it cannot be handled through that base type.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisSupportTicketSubject")]
    public partial class ServisSupportTicketSubject : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A subject type rather than a request or response, but with the same extension and
        /// notification members.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisUpdateTicketStatusRequest")]
    public partial class ServisUpdateTicketStatusRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A notification from RaisePropertyChanged reaches only handlers already attached; one
        /// added later sees nothing of earlier changes.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="ServisUpdateTicketStatusResponse")]
    public partial class ServisUpdateTicketStatusResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Paired by name with ServisUpdateTicketStatusRequest; both derive from object.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SilinenUye")]
    public partial class SilinenUye : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same plumbing as the other record types here; ExtensionData starts null on an instance
        /// made with new.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebDegisimTalepResponse")]
    public partial class WebDegisimTalepResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Derives from object, unlike the Save and Delete responses that inherit
        /// WebServisResponse.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebDegisimTalepUpdateResponse")]
    public partial class WebDegisimTalepUpdateResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A separate contract from WebDegisimTalepResponse despite the shared field layout,
        /// because the Name strings differ.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebIadeTalepResponse")]
    public partial class WebIadeTalepResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Wraps a list of IadeTalep records. The list element uses IadeTalep's own contract, so
        /// both types must agree with the other side.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Null when the element is missing from the message. A present but empty element
        /// deserializes to an empty list, so readers must handle both cases.
        /// </summary>
        [OptionalField] private System.Collections.Generic.List<IadeTalep> IadeTalepListField;
        /// <summary>
        /// object.Equals on a List compares references. Assigning a new list with the same items
        /// raises PropertyChanged, while Add or Remove on the current list raises nothing because
        /// the setter is never called.
        /// </summary>
        [DataMember] public System.Collections.Generic.List<IadeTalep> IadeTalepList { get { return this.IadeTalepListField; } set { if (!object.Equals(this.IadeTalepListField, value)) { this.IadeTalepListField = value; this.RaisePropertyChanged("IadeTalepList"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebKampanyaCalderel")]
    public partial class WebKampanyaCalderel : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same plumbing as the other types; any content the serializer cannot map stays in
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebKampanyaIDTanim")]
    public partial class WebKampanyaIDTanim : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same layout as WebKampanyaCalderel; the Name string is what tells the two contracts
        /// apart.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebMenu")]
    public partial class WebMenu : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A menu model with no base type, unlike SaveMenuResponse, which inherits
        /// WebServisResponse.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebTaksitSecenekRequest")]
    public partial class WebTaksitSecenekRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same field layout as WebTaksitSecenekResponse; the two share no type relationship.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebTaksitSecenekResponse")]
    public partial class WebTaksitSecenekResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Derives from object, so code that handles WebServisResponse does not cover it.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
}
