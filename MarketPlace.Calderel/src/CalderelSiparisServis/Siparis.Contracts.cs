// Data contracts of the store service that its callers use, written in the style of the generated ones beside them.
using System.ComponentModel;
using System.Runtime.Serialization;
using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="BLHediyeCekiKampanya")]
    public partial class BLHediyeCekiKampanya : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Holds the XML that the DataContractSerializer reads for this contract but cannot map to
        /// a data member. BLHediyeCekiKampanya declares no DataMember, so every child element of an
        /// incoming instance lands here. Those elements are written back unchanged when the same
        /// instance is serialized again, unless the serializer is set to ignore extension data.
        /// NonSerialized only affects formatter-based serialization such as BinaryFormatter, which
        /// is a separate path from data contracts.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        /// <summary>
        /// The IExtensibleDataObject member. The serializer uses the setter when reading and the
        /// getter when writing, so replacing or clearing this object on a live instance drops the
        /// carried unknown elements from the next serialized output.
        /// </summary>
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Fired only through RaisePropertyChanged. With no subscribers the event field is null and
        /// nothing is called.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional operator reads the delegate field once, so a handler removed on
        /// another thread between the check and the call does not produce a NullReferenceException.
        /// The name passed in reaches handlers as is; nothing checks that a property of that name
        /// exists.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="BLTelefonSiparis")]
    public partial class BLTelefonSiparis : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Same round trip as BLHediyeCekiKampanya: with no data members, the payload of this
        /// contract lives only in ExtensionData. ExtensionDataObject has no public members for
        /// reading its contents, so getting one value out needs a DataMember declared for that
        /// element.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Declared separately in each contract rather than inherited, so subscribing to one
        /// contract never delivers notifications from another.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="CreateSepetRequest")]
    public partial class CreateSepetRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Has no data members, so a freshly constructed CreateSepetRequest serializes as an empty
        /// element: ExtensionData starts null and there is nothing else to write.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unused by any setter in this class. It only fires if something calls it with a name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="EFaturaIptalResponse")]
    public partial class EFaturaIptalResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="EnumKeyValue")]
    public partial class EnumKeyValue : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// One entry of the SiparisDurumlari list that SelectSiparisDurumlariResponse carries,
        /// holding ID, Ad and Tanim. The serializer writes them in ordinal name order: Ad, ID,
        /// Tanim.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// OptionalField only matters to formatter-based serialization, where it lets a stream
        /// lacking this field load without error. On the data contract path, DataMember.IsRequired
        /// decides this and is left at false. A missing ID element therefore leaves the value at 0,
        /// because the serializer builds the object without running a constructor.
        /// </summary>
        [OptionalField] private int IDField;
        /// <summary>
        /// No Name is given to DataMember, so the XML element takes the property name, and renaming
        /// the property changes the wire name. object.Equals boxes both ints and compares their
        /// values, so writing the same ID twice raises PropertyChanged only once.
        /// </summary>
        [DataMember] public int ID { get { return this.IDField; } set { if (!object.Equals(this.IDField, value)) { this.IDField = value; this.RaisePropertyChanged("ID"); } } }
        [OptionalField] private string AdField;
        /// <summary>
        /// Strings compare by value, and null differs from an empty string. Setting an empty string
        /// over a null Ad raises a change, and setting null back raises another.
        /// </summary>
        [DataMember] public string Ad { get { return this.AdField; } set { if (!object.Equals(this.AdField, value)) { this.AdField = value; this.RaisePropertyChanged("Ad"); } } }
        [OptionalField] private string TanimField;
        /// <summary>
        /// The event name is a string literal, not nameof. A rename must update both the property
        /// and this text, or listeners will wait for a name that never fires.
        /// </summary>
        [DataMember] public string Tanim { get { return this.TanimField; } set { if (!object.Equals(this.TanimField, value)) { this.TanimField = value; this.RaisePropertyChanged("Tanim"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="GetSepetRequest")]
    public partial class GetSepetRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// An empty-bodied contract like CreateSepetRequest. Whatever the service sends inside a
        /// GetSepetRequest element survives only as extension data.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="IadeOdemeRequest")]
    public partial class IadeOdemeRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Declares no members, so an IadeOdemeRequest built in code serializes empty. Only one
        /// that was first read from XML carries anything, through ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="IadeOdemeResponse")]
    public partial class IadeOdemeResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="OdemeEkBilgi")]
    public partial class OdemeEkBilgi : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// OdemeEkBilgi has no data members; its content passes through ExtensionData untouched on
        /// a read-then-write round trip.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="OdemeIadeIslemTip")]
    public partial class OdemeIadeIslemTip : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// As with OdemeEkBilgi, the only state is the extension data and the event subscribers;
        /// neither is part of what a caller can set through a DataMember.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="OdemeOnProvizyonKapatResponse")]
    public partial class OdemeOnProvizyonKapatResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="PuanKullanim")]
    public partial class PuanKullanim : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// PuanKullanim carries no declared members, so comparing two instances or reading a value
        /// from one has nothing to work with beyond reference identity.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveBekleyenAramaResponse")]
    public partial class SaveBekleyenAramaResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveEFaturaResponse")]
    public partial class SaveEFaturaResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectEFaturaResponse")]
    public partial class SelectEFaturaResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectIadeOdemeResponse")]
    public partial class SelectIadeOdemeResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectSiparisDurumRequest")]
    public partial class SelectSiparisDurumRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Unlike the empty contracts above, this one declares SiparisNo, so that element is
        /// mapped. Any other child elements still fall into ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private string SiparisNoField;
        /// <summary>
        /// An absent SiparisNo element leaves null. An empty element deserializes as an empty
        /// string, and an element marked xsi:nil gives null. When written, a null SiparisNo goes
        /// out as a nil element rather than being omitted, since EmitDefaultValue stays true.
        /// </summary>
        [DataMember] public string SiparisNo { get { return this.SiparisNoField; } set { if (!object.Equals(this.SiparisNoField, value)) { this.SiparisNoField = value; this.RaisePropertyChanged("SiparisNo"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectSiparisDurumlariResponse")]
    public partial class SelectSiparisDurumlariResponse : WebServisResponse {
        /// <summary>
        /// Absent from the response XML, this list stays null rather than empty. Callers reading
        /// SiparisDurumlari must handle null before iterating.
        /// </summary>
        [OptionalField] private System.Collections.Generic.List<EnumKeyValue> SiparisDurumlariField;
        /// <summary>
        /// RaisePropertyChanged is not declared in this class, so it resolves to a member reachable
        /// through WebServisResponse, and that base must keep it accessible. List&lt;T&gt; does not
        /// override Equals, so the check is by reference. Assigning a new list with identical
        /// entries raises a change. Adding to or clearing the current list raises nothing, because
        /// the setter is never called.
        /// </summary>
        [DataMember] public System.Collections.Generic.List<EnumKeyValue> SiparisDurumlari { get { return this.SiparisDurumlariField; } set { if (!object.Equals(this.SiparisDurumlariField, value)) { this.SiparisDurumlariField = value; this.RaisePropertyChanged("SiparisDurumlari"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectWebSepetRequest")]
    public partial class SelectWebSepetRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Another memberless request; serializing a new SelectWebSepetRequest yields an empty
        /// element.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetReferansNoResponse")]
    public partial class SetReferansNoResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSepetKampanyaRequest")]
    public partial class SetSepetKampanyaRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// SetSepetKampanyaRequest has no data members, so there are no property notifications to
        /// observe on it.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisDurumListError")]
    public partial class SetSiparisDurumListError : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Holds no mapped members; an error entry read from XML keeps its whole content in
        /// ExtensionData and is only readable if members are added for it.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisFaturaUrlRequest")]
    public partial class SetSiparisFaturaUrlRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// SetSiparisFaturaUrlRequest declares nothing beyond the shared plumbing. Its partner
        /// SetSiparisFaturaUrlResponse has an empty body and takes its shape from
        /// WebServisResponse.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisFaturaUrlResponse")]
    public partial class SetSiparisFaturaUrlResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisOzelAlanlarRequest")]
    public partial class SetSiparisOzelAlanlarRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Written in ordinal name order: OzelAlan1, then SiparisId, then SiparisOzelAlan1Guncelle.
        /// Incoming XML must follow the same order, or out-of-order elements are treated as unknown
        /// and kept in ExtensionData while their members stay at default.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// SiparisId is a plain int, so an unset request sends 0 rather than omitting the element.
        /// </summary>
        [OptionalField] private int SiparisIdField;
        [DataMember] public int SiparisId { get { return this.SiparisIdField; } set { if (!object.Equals(this.SiparisIdField, value)) { this.SiparisIdField = value; this.RaisePropertyChanged("SiparisId"); } } }
        [OptionalField] private string OzelAlan1Field;
        /// <summary>
        /// Nothing in this class ties OzelAlan1 to the boolean below. Filling OzelAlan1 without
        /// setting SiparisOzelAlan1Guncelle still sends false next to the text.
        /// </summary>
        [DataMember] public string OzelAlan1 { get { return this.OzelAlan1Field; } set { if (!object.Equals(this.OzelAlan1Field, value)) { this.OzelAlan1Field = value; this.RaisePropertyChanged("OzelAlan1"); } } }
        [OptionalField] private bool SiparisOzelAlan1GuncelleField;
        /// <summary>
        /// A bool defaults to false when the element is missing on read. Setting false on a new
        /// instance raises no event, because it already equals the field.
        /// </summary>
        [DataMember] public bool SiparisOzelAlan1Guncelle { get { return this.SiparisOzelAlan1GuncelleField; } set { if (!object.Equals(this.SiparisOzelAlan1GuncelleField, value)) { this.SiparisOzelAlan1GuncelleField = value; this.RaisePropertyChanged("SiparisOzelAlan1Guncelle"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SiparisAnonimlestirRequest")]
    public partial class SiparisAnonimlestirRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The two range ends are independent nullable members. Either, both or neither may be
        /// sent, and SiparisKaynagi is a free string alongside them.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private string SiparisKaynagiField;
        [DataMember] public string SiparisKaynagi { get { return this.SiparisKaynagiField; } set { if (!object.Equals(this.SiparisKaynagiField, value)) { this.SiparisKaynagiField = value; this.RaisePropertyChanged("SiparisKaynagi"); } } }
        /// <summary>
        /// A null end is written as a nil element, not dropped, because EmitDefaultValue stays at
        /// its default of true. Two nulls compare equal under object.Equals, so re-setting null
        /// raises nothing.
        /// </summary>
        [OptionalField] private System.Nullable<System.DateTime> SiparisTarihBasField;
        /// <summary>
        /// object.Equals on boxed DateTime values compares ticks and ignores Kind. Replacing a
        /// Local value with a Utc value of the same ticks counts as no change: the field keeps the
        /// old Kind, no event fires, and the serializer writes the old Kind's form.
        /// </summary>
        [DataMember] public System.Nullable<System.DateTime> SiparisTarihBas { get { return this.SiparisTarihBasField; } set { if (!object.Equals(this.SiparisTarihBasField, value)) { this.SiparisTarihBasField = value; this.RaisePropertyChanged("SiparisTarihBas"); } } }
        [OptionalField] private System.Nullable<System.DateTime> SiparisTarihBitField;
        /// <summary>
        /// No check orders SiparisTarihBas before SiparisTarihBit. Reversed or equal values are
        /// stored and sent as given.
        /// </summary>
        [DataMember] public System.Nullable<System.DateTime> SiparisTarihBit { get { return this.SiparisTarihBitField; } set { if (!object.Equals(this.SiparisTarihBitField, value)) { this.SiparisTarihBitField = value; this.RaisePropertyChanged("SiparisTarihBit"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SiparisAnonimlestirResponse")]
    public partial class SiparisAnonimlestirResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SiparisOdemeTipleri")]
    public partial class SiparisOdemeTipleri : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// SiparisOdemeTipleri declares no members; instances differ only by what their
        /// ExtensionData captured on read.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="SiparisUrunIptalIadeRequest")]
    public partial class SiparisUrunIptalIadeRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A request without mapped members. Sending one built in code transmits an empty
        /// SiparisUrunIptalIadeRequest element.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UpdateEfaturaRequest")]
    public partial class UpdateEfaturaRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// UpdateEfaturaRequest is memberless; its response UpdateEfaturaResponse has an empty body
        /// and relies entirely on WebServisResponse.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UpdateEfaturaResponse")]
    public partial class UpdateEfaturaResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UpdateMarketPlaceAreasResponse")]
    public partial class UpdateMarketPlaceAreasResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="UpdateTelefonlaSiparisDurumResponse")]
    public partial class UpdateTelefonlaSiparisDurumResponse : WebServisResponse {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebKargoFirma")]
    public partial class WebKargoFirma : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// WebKargoFirma maps no elements. WebSiparisSaveRequest refers to a carrier only through
        /// the int KargoFirmaId, not through this type.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebMusteriHizmetleriTip")]
    public partial class WebMusteriHizmetleriTip : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Declares no data members, so deserialization stores all of its content as extension
        /// data.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSepet")]
    public partial class WebSepet : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// WebSepet has no mapped members. Its data is readable only by adding DataMember
        /// properties, not through ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSepetOzellestirme")]
    public partial class WebSepetOzellestirme : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// An empty contract like WebSepet; a read-then-write round trip preserves its XML through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisDurumLog")]
    public partial class WebSiparisDurumLog : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Maps nothing. Every field of a WebSiparisDurumLog arriving from the service stays in
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisDurumLogFiltre")]
    public partial class WebSiparisDurumLogFiltre : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// A filter contract with no members, so a new instance sends an empty filter element.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisEntegrasyon")]
    public partial class WebSiparisEntegrasyon : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// WebSiparisEntegrasyon declares nothing beyond the shared plumbing.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisKampanya")]
    public partial class WebSiparisKampanya : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// No data members; its property notifications can only come from direct calls to
        /// RaisePropertyChanged.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisOdemeFiltre")]
    public partial class WebSiparisOdemeFiltre : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// WebSiparisOdemeFiltre sends an empty element unless it was read from XML that filled
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisSaveRequest")]
    public partial class WebSiparisSaveRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// On this wide contract, ExtensionData also collects elements that arrive out of the
        /// expected order. The serializer stops matching members once an element appears too early,
        /// so those values never reach their properties.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private string SiparisNoField;
        /// <summary>
        /// The serializer orders members by ordinal name, not declaration. SiparisKaynagi is
        /// written before SiparisNo, which comes before SiparisNotu. FaturaAdres goes first and
        /// UyeMail last. Reordering declarations here changes nothing on the wire, but renaming a
        /// property moves its element.
        /// </summary>
        [DataMember] public string SiparisNo { get { return this.SiparisNoField; } set { if (!object.Equals(this.SiparisNoField, value)) { this.SiparisNoField = value; this.RaisePropertyChanged("SiparisNo"); } } }
        [OptionalField] private string SiparisKaynagiField;
        /// <summary>
        /// Same name as the member in SiparisAnonimlestirRequest, but the two are independent
        /// values with no shared type.
        /// </summary>
        [DataMember] public string SiparisKaynagi { get { return this.SiparisKaynagiField; } set { if (!object.Equals(this.SiparisKaynagiField, value)) { this.SiparisKaynagiField = value; this.RaisePropertyChanged("SiparisKaynagi"); } } }
        [OptionalField] private string SiparisNotuField;
        [DataMember] public string SiparisNotu { get { return this.SiparisNotuField; } set { if (!object.Equals(this.SiparisNotuField, value)) { this.SiparisNotuField = value; this.RaisePropertyChanged("SiparisNotu"); } } }
        [OptionalField] private string UyeAdiField;
        [DataMember] public string UyeAdi { get { return this.UyeAdiField; } set { if (!object.Equals(this.UyeAdiField, value)) { this.UyeAdiField = value; this.RaisePropertyChanged("UyeAdi"); } } }
        [OptionalField] private string UyeMailField;
        /// <summary>
        /// UyeMail and UyeCep are plain strings with no format check; any text, including null or
        /// an empty string, is stored and sent as given.
        /// </summary>
        [DataMember] public string UyeMail { get { return this.UyeMailField; } set { if (!object.Equals(this.UyeMailField, value)) { this.UyeMailField = value; this.RaisePropertyChanged("UyeMail"); } } }
        [OptionalField] private string UyeCepField;
        [DataMember] public string UyeCep { get { return this.UyeCepField; } set { if (!object.Equals(this.UyeCepField, value)) { this.UyeCepField = value; this.RaisePropertyChanged("UyeCep"); } } }
        [OptionalField] private bool IsMarketplaceField;
        /// <summary>
        /// A bool defaults to false, so a request that never sets IsMarketplace sends false.
        /// </summary>
        [DataMember] public bool IsMarketplace { get { return this.IsMarketplaceField; } set { if (!object.Equals(this.IsMarketplaceField, value)) { this.IsMarketplaceField = value; this.RaisePropertyChanged("IsMarketplace"); } } }
        [OptionalField] private int PazaryeriIhracatField;
        /// <summary>
        /// An int, not a bool, so any value passes through unchanged; this class gives no meaning
        /// to particular numbers.
        /// </summary>
        [DataMember] public int PazaryeriIhracat { get { return this.PazaryeriIhracatField; } set { if (!object.Equals(this.PazaryeriIhracatField, value)) { this.PazaryeriIhracatField = value; this.RaisePropertyChanged("PazaryeriIhracat"); } } }
        [OptionalField] private int KargoFirmaIdField;
        /// <summary>
        /// 0 when unset. Since EmitDefaultValue is true, the 0 is written rather than omitted.
        /// </summary>
        [DataMember] public int KargoFirmaId { get { return this.KargoFirmaIdField; } set { if (!object.Equals(this.KargoFirmaIdField, value)) { this.KargoFirmaIdField = value; this.RaisePropertyChanged("KargoFirmaId"); } } }
        [OptionalField] private bool KdvOraniniSiparisUrundenAlField;
        /// <summary>
        /// A flag sent as given; nothing in this class reads it or changes any amount based on it.
        /// </summary>
        [DataMember] public bool KdvOraniniSiparisUrundenAl { get { return this.KdvOraniniSiparisUrundenAlField; } set { if (!object.Equals(this.KdvOraniniSiparisUrundenAlField, value)) { this.KdvOraniniSiparisUrundenAlField = value; this.RaisePropertyChanged("KdvOraniniSiparisUrundenAl"); } } }
        [OptionalField] private string MarketplaceKampanyaKoduField;
        [DataMember] public string MarketplaceKampanyaKodu { get { return this.MarketplaceKampanyaKoduField; } set { if (!object.Equals(this.MarketplaceKampanyaKoduField, value)) { this.MarketplaceKampanyaKoduField = value; this.RaisePropertyChanged("MarketplaceKampanyaKodu"); } } }
        [OptionalField] private string MarketplaceParamsField;
        /// <summary>
        /// MarketplaceParams is an opaque string to this class; no parsing or validation happens on
        /// set.
        /// </summary>
        [DataMember] public string MarketplaceParams { get { return this.MarketplaceParamsField; } set { if (!object.Equals(this.MarketplaceParamsField, value)) { this.MarketplaceParamsField = value; this.RaisePropertyChanged("MarketplaceParams"); } } }
        [OptionalField] private string OzelAlan1Field;
        [DataMember] public string OzelAlan1 { get { return this.OzelAlan1Field; } set { if (!object.Equals(this.OzelAlan1Field, value)) { this.OzelAlan1Field = value; this.RaisePropertyChanged("OzelAlan1"); } } }
        [OptionalField] private string OzelAlan2Field;
        [DataMember] public string OzelAlan2 { get { return this.OzelAlan2Field; } set { if (!object.Equals(this.OzelAlan2Field, value)) { this.OzelAlan2Field = value; this.RaisePropertyChanged("OzelAlan2"); } } }
        [OptionalField] private string ParaBirimiField;
        /// <summary>
        /// ParaBirimi is free text, and the amounts below carry no currency of their own, so
        /// nothing ties them to it.
        /// </summary>
        [DataMember] public string ParaBirimi { get { return this.ParaBirimiField; } set { if (!object.Equals(this.ParaBirimiField, value)) { this.ParaBirimiField = value; this.RaisePropertyChanged("ParaBirimi"); } } }
        [OptionalField] private System.Nullable<System.DateTime> TeslimatTarihiField;
        /// <summary>
        /// Nullable so it can be left out, which is written as nil. TeslimatSaati is a separate
        /// string, not combined with this value.
        /// </summary>
        [DataMember] public System.Nullable<System.DateTime> TeslimatTarihi { get { return this.TeslimatTarihiField; } set { if (!object.Equals(this.TeslimatTarihiField, value)) { this.TeslimatTarihiField = value; this.RaisePropertyChanged("TeslimatTarihi"); } } }
        [OptionalField] private string TeslimatSaatiField;
        [DataMember] public string TeslimatSaati { get { return this.TeslimatSaatiField; } set { if (!object.Equals(this.TeslimatSaatiField, value)) { this.TeslimatSaatiField = value; this.RaisePropertyChanged("TeslimatSaati"); } } }
        [OptionalField] private double UrunTutariField;
        /// <summary>
        /// Amounts are double, not decimal, so a value such as 0.1 is stored as the nearest binary
        /// fraction, and totals built from these fields can differ slightly from decimal
        /// arithmetic.
        /// </summary>
        [DataMember] public double UrunTutari { get { return this.UrunTutariField; } set { if (!object.Equals(this.UrunTutariField, value)) { this.UrunTutariField = value; this.RaisePropertyChanged("UrunTutari"); } } }
        [OptionalField] private double UrunTutariKdvField;
        /// <summary>
        /// Nothing computes or checks a relation between UrunTutari, UrunTutariKdv, KargoTutari and
        /// IndirimTutari; each is sent exactly as set.
        /// </summary>
        [DataMember] public double UrunTutariKdv { get { return this.UrunTutariKdvField; } set { if (!object.Equals(this.UrunTutariKdvField, value)) { this.UrunTutariKdvField = value; this.RaisePropertyChanged("UrunTutariKdv"); } } }
        [OptionalField] private double KargoTutariField;
        /// <summary>
        /// Double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0. Setting NaN twice
        /// raises one event. Setting -0.0 over 0.0 raises nothing and keeps +0.0 in the field.
        /// </summary>
        [DataMember] public double KargoTutari { get { return this.KargoTutariField; } set { if (!object.Equals(this.KargoTutariField, value)) { this.KargoTutariField = value; this.RaisePropertyChanged("KargoTutari"); } } }
        [OptionalField] private double IndirimTutariField;
        [DataMember] public double IndirimTutari { get { return this.IndirimTutariField; } set { if (!object.Equals(this.IndirimTutariField, value)) { this.IndirimTutariField = value; this.RaisePropertyChanged("IndirimTutari"); } } }
        [OptionalField] private WebFaturaAdres FaturaAdresField;
        /// <summary>
        /// Assigning an address raises one change for FaturaAdres. Later edits to that address
        /// raise events on the address object, not on this request. A null FaturaAdres is written
        /// as nil.
        /// </summary>
        [DataMember] public WebFaturaAdres FaturaAdres { get { return this.FaturaAdresField; } set { if (!object.Equals(this.FaturaAdresField, value)) { this.FaturaAdresField = value; this.RaisePropertyChanged("FaturaAdres"); } } }
        [OptionalField] private WebTeslimatAdres TeslimatAdresField;
        /// <summary>
        /// Kept apart from FaturaAdres; nothing copies one into the other when only one is filled.
        /// </summary>
        [DataMember] public WebTeslimatAdres TeslimatAdres { get { return this.TeslimatAdresField; } set { if (!object.Equals(this.TeslimatAdresField, value)) { this.TeslimatAdresField = value; this.RaisePropertyChanged("TeslimatAdres"); } } }
        [OptionalField] private WebSiparisSaveOdeme OdemeField;
        /// <summary>
        /// A single payment object, not a list, so only one WebSiparisSaveOdeme travels with each
        /// save request.
        /// </summary>
        [DataMember] public WebSiparisSaveOdeme Odeme { get { return this.OdemeField; } set { if (!object.Equals(this.OdemeField, value)) { this.OdemeField = value; this.RaisePropertyChanged("Odeme"); } } }
        [OptionalField] private System.Collections.Generic.List<WebSiparisSaveUrun> UrunlerField;
        /// <summary>
        /// Compared by reference like other lists. A null Urunler is written as nil, while an empty
        /// list is written as an empty element, so the two reach the service differently.
        /// </summary>
        [DataMember] public System.Collections.Generic.List<WebSiparisSaveUrun> Urunler { get { return this.UrunlerField; } set { if (!object.Equals(this.UrunlerField, value)) { this.UrunlerField = value; this.RaisePropertyChanged("Urunler"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisUrunEkSecenekOzellik")]
    public partial class WebSiparisUrunEkSecenekOzellik : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// WebSiparisUrunEkSecenekOzellik has no data members; it round-trips its XML only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebUlke")]
    public partial class WebUlke : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Only Alpha2Code is mapped. The Ulke members of the address contracts are strings, not
        /// this type.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private string Alpha2CodeField;
        /// <summary>
        /// Stored as given, with no check on length or letter case.
        /// </summary>
        [DataMember] public string Alpha2Code { get { return this.Alpha2CodeField; } set { if (!object.Equals(this.Alpha2CodeField, value)) { this.Alpha2CodeField = value; this.RaisePropertyChanged("Alpha2Code"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebUpdateSepetRequest")]
    public partial class WebUpdateSepetRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// WebUpdateSepetRequest declares no members, so building one in code sends an empty
        /// element.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebFaturaAdres")]
    public partial class WebFaturaAdres : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Shares many member names with WebTeslimatAdres but no common base, so neither converts
        /// to the other. Ordinal ordering puts the lower-case isKurumsal after every upper-case
        /// name: it is written last, after VergiNo.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private string FirmaAdiField;
        [DataMember] public string FirmaAdi { get { return this.FirmaAdiField; } set { if (!object.Equals(this.FirmaAdiField, value)) { this.FirmaAdiField = value; this.RaisePropertyChanged("FirmaAdi"); } } }
        [OptionalField] private string AdresField;
        [DataMember] public string Adres { get { return this.AdresField; } set { if (!object.Equals(this.AdresField, value)) { this.AdresField = value; this.RaisePropertyChanged("Adres"); } } }
        [OptionalField] private string AdresTarifiField;
        [DataMember] public string AdresTarifi { get { return this.AdresTarifiField; } set { if (!object.Equals(this.AdresTarifiField, value)) { this.AdresTarifiField = value; this.RaisePropertyChanged("AdresTarifi"); } } }
        [OptionalField] private string AliciTelefonField;
        /// <summary>
        /// AliciTelefon is a free string here as in WebTeslimatAdres; the two objects hold separate
        /// values even when the text matches.
        /// </summary>
        [DataMember] public string AliciTelefon { get { return this.AliciTelefonField; } set { if (!object.Equals(this.AliciTelefonField, value)) { this.AliciTelefonField = value; this.RaisePropertyChanged("AliciTelefon"); } } }
        [OptionalField] private string IlField;
        [DataMember] public string Il { get { return this.IlField; } set { if (!object.Equals(this.IlField, value)) { this.IlField = value; this.RaisePropertyChanged("Il"); } } }
        [OptionalField] private string IlceField;
        [DataMember] public string Ilce { get { return this.IlceField; } set { if (!object.Equals(this.IlceField, value)) { this.IlceField = value; this.RaisePropertyChanged("Ilce"); } } }
        [OptionalField] private string SemtField;
        [DataMember] public string Semt { get { return this.SemtField; } set { if (!object.Equals(this.SemtField, value)) { this.SemtField = value; this.RaisePropertyChanged("Semt"); } } }
        [OptionalField] private string MahalleField;
        [DataMember] public string Mahalle { get { return this.MahalleField; } set { if (!object.Equals(this.MahalleField, value)) { this.MahalleField = value; this.RaisePropertyChanged("Mahalle"); } } }
        [OptionalField] private string PostaKoduField;
        [DataMember] public string PostaKodu { get { return this.PostaKoduField; } set { if (!object.Equals(this.PostaKoduField, value)) { this.PostaKoduField = value; this.RaisePropertyChanged("PostaKodu"); } } }
        [OptionalField] private string UlkeField;
        /// <summary>
        /// Country is a plain string here, so nothing links it to WebUlke or its Alpha2Code.
        /// </summary>
        [DataMember] public string Ulke { get { return this.UlkeField; } set { if (!object.Equals(this.UlkeField, value)) { this.UlkeField = value; this.RaisePropertyChanged("Ulke"); } } }
        [OptionalField] private bool isKurumsalField;
        /// <summary>
        /// The lower-case first letter is part of the element name. XML names are case-sensitive,
        /// so an incoming IsKurumsal element would not map here.
        /// </summary>
        [DataMember] public bool isKurumsal { get { return this.isKurumsalField; } set { if (!object.Equals(this.isKurumsalField, value)) { this.isKurumsalField = value; this.RaisePropertyChanged("isKurumsal"); } } }
        [OptionalField] private string VergiDairesiField;
        /// <summary>
        /// VergiDairesi and VergiNo are not required when isKurumsal is true, nor cleared when it
        /// is false; all three are sent as set.
        /// </summary>
        [DataMember] public string VergiDairesi { get { return this.VergiDairesiField; } set { if (!object.Equals(this.VergiDairesiField, value)) { this.VergiDairesiField = value; this.RaisePropertyChanged("VergiDairesi"); } } }
        [OptionalField] private string VergiNoField;
        [DataMember] public string VergiNo { get { return this.VergiNoField; } set { if (!object.Equals(this.VergiNoField, value)) { this.VergiNoField = value; this.RaisePropertyChanged("VergiNo"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebTeslimatAdres")]
    public partial class WebTeslimatAdres : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// Unlike WebFaturaAdres, this contract has AliciAdi and none of the firm or tax members.
        /// Its elements are ordered Adres, AdresTarifi, AliciAdi, AliciTelefon and onward by
        /// ordinal name.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private string AliciAdiField;
        /// <summary>
        /// AliciAdi has no counterpart in WebFaturaAdres, so a recipient name set here is not part
        /// of the invoice address.
        /// </summary>
        [DataMember] public string AliciAdi { get { return this.AliciAdiField; } set { if (!object.Equals(this.AliciAdiField, value)) { this.AliciAdiField = value; this.RaisePropertyChanged("AliciAdi"); } } }
        [OptionalField] private string AdresField;
        [DataMember] public string Adres { get { return this.AdresField; } set { if (!object.Equals(this.AdresField, value)) { this.AdresField = value; this.RaisePropertyChanged("Adres"); } } }
        [OptionalField] private string AdresTarifiField;
        [DataMember] public string AdresTarifi { get { return this.AdresTarifiField; } set { if (!object.Equals(this.AdresTarifiField, value)) { this.AdresTarifiField = value; this.RaisePropertyChanged("AdresTarifi"); } } }
        [OptionalField] private string AliciTelefonField;
        [DataMember] public string AliciTelefon { get { return this.AliciTelefonField; } set { if (!object.Equals(this.AliciTelefonField, value)) { this.AliciTelefonField = value; this.RaisePropertyChanged("AliciTelefon"); } } }
        [OptionalField] private string IlField;
        [DataMember] public string Il { get { return this.IlField; } set { if (!object.Equals(this.IlField, value)) { this.IlField = value; this.RaisePropertyChanged("Il"); } } }
        [OptionalField] private string IlceField;
        [DataMember] public string Ilce { get { return this.IlceField; } set { if (!object.Equals(this.IlceField, value)) { this.IlceField = value; this.RaisePropertyChanged("Ilce"); } } }
        [OptionalField] private string SemtField;
        [DataMember] public string Semt { get { return this.SemtField; } set { if (!object.Equals(this.SemtField, value)) { this.SemtField = value; this.RaisePropertyChanged("Semt"); } } }
        [OptionalField] private string MahalleField;
        [DataMember] public string Mahalle { get { return this.MahalleField; } set { if (!object.Equals(this.MahalleField, value)) { this.MahalleField = value; this.RaisePropertyChanged("Mahalle"); } } }
        [OptionalField] private string PostaKoduField;
        [DataMember] public string PostaKodu { get { return this.PostaKoduField; } set { if (!object.Equals(this.PostaKoduField, value)) { this.PostaKoduField = value; this.RaisePropertyChanged("PostaKodu"); } } }
        [OptionalField] private string UlkeField;
        /// <summary>
        /// A string, not WebUlke, and independent of the Ulke held in FaturaAdres.
        /// </summary>
        [DataMember] public string Ulke { get { return this.UlkeField; } set { if (!object.Equals(this.UlkeField, value)) { this.UlkeField = value; this.RaisePropertyChanged("Ulke"); } } }
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebSiparisSaveOdeme")]
    public partial class WebSiparisSaveOdeme : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The Odeme member of WebSiparisSaveRequest. Its members are written as BankaKomisyonu,
        /// OdemeDurumu, OdemeTipi, Tarih, Tutar.
        /// </summary>
        [System.NonSerialized] private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        [OptionalField] private int OdemeDurumuField;
        /// <summary>
        /// OdemeDurumu and OdemeTipi are plain ints with no range check; unset, each sends 0.
        /// </summary>
        [DataMember] public int OdemeDurumu { get { return this.OdemeDurumuField; } set { if (!object.Equals(this.OdemeDurumuField, value)) { this.OdemeDurumuField = value; this.RaisePropertyChanged("OdemeDurumu"); } } }
        [OptionalField] private int OdemeTipiField;
        [DataMember] public int OdemeTipi { get { return this.OdemeTipiField; } set { if (!object.Equals(this.OdemeTipiField, value)) { this.OdemeTipiField = value; this.RaisePropertyChanged("OdemeTipi"); } } }
        [OptionalField] private System.DateTime TarihField;
        /// <summary>
        /// Not nullable, so a payment never given a date sends DateTime.MinValue with Unspecified
        /// kind. A missing element on read also leaves MinValue. As elsewhere, a new value with
        /// equal ticks but a different Kind raises no event and is not stored.
        /// </summary>
        [DataMember] public System.DateTime Tarih { get { return this.TarihField; } set { if (!object.Equals(this.TarihField, value)) { this.TarihField = value; this.RaisePropertyChanged("Tarih"); } } }
        [OptionalField] private double BankaKomisyonuField;
        /// <summary>
        /// BankaKomisyonu is not subtracted from or added to Tutar here; both doubles travel
        /// independently as set.
        /// </summary>
        [DataMember] public double BankaKomisyonu { get { return this.BankaKomisyonuField; } set { if (!object.Equals(this.BankaKomisyonuField, value)) { this.BankaKomisyonuField = value; this.RaisePropertyChanged("BankaKomisyonu"); } } }
        [OptionalField] private double TutarField;
        /// <summary>
        /// Nothing checks Tutar against the order amounts in WebSiparisSaveRequest; a mismatch is
        /// sent as is.
        /// </summary>
        [DataMember] public double Tutar { get { return this.TutarField; } set { if (!object.Equals(this.TutarField, value)) { this.TutarField = value; this.RaisePropertyChanged("Tutar"); } } }
    }
}
