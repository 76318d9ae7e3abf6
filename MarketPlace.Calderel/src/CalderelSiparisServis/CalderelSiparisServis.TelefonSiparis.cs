/*
 * Defines three serializable data-contract classes whose wire names and namespace are fixed by
 * their DataContract attributes: WebTelefonSiparisFiltre, WebTelefonSiparisSayfalama and
 * UpdateTelefonlaSiparisDurumRequest. They share one pattern. Each public property is a DataMember
 * backed by a private field. Each setter raises PropertyChanged only when the incoming value
 * differs from the stored one. Each class implements IExtensibleDataObject, so members the
 * serializer reads but cannot map are kept in ExtensionData and written back on the next
 * serialization, which lets an older copy of a contract pass newer data through unchanged.
 */
namespace MarketPlace.Calderel.CalderelSiparisServis {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="WebTelefonSiparisFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebTelefonSiparisFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Gets or sets an object that contains data that is not recognized as belonging to the data contract.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Returns whatever the serializer stashed while reading unknown members; callers
            // normally leave this untouched so those members survive a read-modify-write round
            // trip.
            get {
                return this.extensionDataField;
            }
            set {
                // Stored as given with no change notification; a null value just means there is
                // nothing extra to write back.
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// OptionalField lets field-based deserialization of the [Serializable] form accept a
        /// stream without this field, leaving it at its default of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArandiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsimField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SatildiField;
        
        /// <summary>
        /// Nullable, so an unset date stays null and can be told apart from an explicit
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Tarih1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Tarih2Field;
        
        /// <summary>
        /// Excluded from field-based serialization; unknown members travel only through the
        /// data-contract path via ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Arandi {
            get {
                return this.ArandiField;
            }
            set {
                // Int Equals compares by value, so repeating the current number is a no-op. For
                // example, 0 then 0 raises nothing, while 0 then 1 updates the field and raises
                // "Arandi".
                if ((this.ArandiField.Equals(value) != true)) {
                    // The field is assigned before the event fires, so a handler that reads Arandi
                    // already sees the new value.
                    this.ArandiField = value;
                    this.RaisePropertyChanged("Arandi");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Isim {
            get {
                return this.IsimField;
            }
            set {
                // ReferenceEquals compares identity, not text. Assigning a different string
                // instance with the same characters still raises "Isim". Reassigning the same
                // instance, or null over null, raises nothing.
                if ((object.ReferenceEquals(this.IsimField, value) != true)) {
                    this.IsimField = value;
                    this.RaisePropertyChanged("Isim");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Satildi {
            get {
                return this.SatildiField;
            }
            set {
                if ((this.SatildiField.Equals(value) != true)) {
                    this.SatildiField = value;
                    this.RaisePropertyChanged("Satildi");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Tarih1 {
            get {
                return this.Tarih1Field;
            }
            set {
                // Nullable Equals treats two nulls as equal, so no event fires for them, and a
                // null paired with a date as unequal. Two dates compare by ticks only, so values
                // that differ just in DateTime.Kind count as equal and leave the old Kind in
                // place.
                if ((this.Tarih1Field.Equals(value) != true)) {
                    this.Tarih1Field = value;
                    this.RaisePropertyChanged("Tarih1");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Tarih2 {
            get {
                return this.Tarih2Field;
            }
            set {
                // Follows the same null-and-ticks comparison as Tarih1. The two dates are stored
                // independently, and nothing here checks their relative order.
                if ((this.Tarih2Field.Equals(value) != true)) {
                    this.Tarih2Field = value;
                    this.RaisePropertyChanged("Tarih2");
                }
            }
        }
        
        /// <summary>
        /// Raised by every DataMember setter of this class after a real change; ExtensionData
        /// changes do not raise it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The property name is passed as a literal string by each setter, so renaming a property
        /// also requires updating its literal or listeners will match the wrong name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers nothing is allocated or invoked, which is the state of a freshly
            // deserialized object.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="WebTelefonSiparisSayfalama", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebTelefonSiparisSayfalama : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Gets or sets an object that contains data that is not recognized as belonging to the data contract.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Both int paging members default to 0 when absent; nothing here validates their range.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KayitSayisiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SayfaNoField;
        
        /// <summary>
        /// The two string members carry no allowed-value check in this class; any string, including
        /// null, is stored and sent as is.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiralamaDegeriField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiralamaYonuField;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KayitSayisi {
            get {
                return this.KayitSayisiField;
            }
            set {
                // The same value-equality guard as the int setters above; only a different number
                // updates the field and notifies.
                if ((this.KayitSayisiField.Equals(value) != true)) {
                    this.KayitSayisiField = value;
                    this.RaisePropertyChanged("KayitSayisi");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaDegeri {
            get {
                return this.SiralamaDegeriField;
            }
            set {
                // Identity comparison again, so an equal-text but distinct string still raises
                // "SiralamaDegeri".
                if ((object.ReferenceEquals(this.SiralamaDegeriField, value) != true)) {
                    this.SiralamaDegeriField = value;
                    this.RaisePropertyChanged("SiralamaDegeri");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaYonu {
            get {
                return this.SiralamaYonuField;
            }
            set {
                // Null over null raises nothing; any non-null instance replacing null raises
                // "SiralamaYonu".
                if ((object.ReferenceEquals(this.SiralamaYonuField, value) != true)) {
                    this.SiralamaYonuField = value;
                    this.RaisePropertyChanged("SiralamaYonu");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Uses the same local-copy pattern as the other classes, kept per class because each
            // declares its own PropertyChanged event.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UpdateTelefonlaSiparisDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UpdateTelefonlaSiparisDurumRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Gets or sets an object that contains data that is not recognized as belonging to the data contract.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArandiField;
        
        /// <summary>
        /// Exposed as member "Id", while the filter class uses "ID". Data-contract member names are
        /// case-sensitive, so data serialized from one type does not map onto the other's property.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        /// <summary>
        /// Arandi and Satildi are plain ints here as in the filter, defaulting to 0 when the member
        /// is missing from incoming data.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SatildiField;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Arandi {
            get {
                return this.ArandiField;
            }
            set {
                if ((this.ArandiField.Equals(value) != true)) {
                    this.ArandiField = value;
                    this.RaisePropertyChanged("Arandi");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                // Value comparison means setting Id to its current value raises nothing; changing
                // it from 0 to 5 raises "Id" once.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Satildi {
            get {
                return this.SatildiField;
            }
            set {
                // Like the other setters, this one raises after assignment, so handlers observe
                // the updated Satildi.
                if ((this.SatildiField.Equals(value) != true)) {
                    this.SatildiField = value;
                    this.RaisePropertyChanged("Satildi");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Events fire only for the three DataMember properties; setting ExtensionData never
        /// reaches this method.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
