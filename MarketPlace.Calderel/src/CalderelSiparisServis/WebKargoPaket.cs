/*
 * Describes one package record: the ids ID, SiparisID, KargoEntegrasyonID and SiparisUrunDurumID,
 * several text fields, an EklenmeTarihi DateTime, two flags, status integers, and two collections.
 * Urun_Liste holds SiparisKargoPaketUrun objects and Urunler holds plain ints.
 * DataContractSerializer fills members through the property setters, and each setter stores the
 * value and raises PropertyChanged only when its comparison detects a change. Members absent from
 * an incoming message keep CLR defaults: ints read as 0, flags as false, strings and both lists as
 * null, and EklenmeTarihi as DateTime.MinValue. ExtensionData carries unrecognised elements so
 * they survive a read-modify-write round trip.
 */
namespace MarketPlace.Calderel.CalderelSiparisServis {
    
    
    /// <summary>
    /// The contract Name and Namespace fix the XML names used on the wire. Renaming the C# class
    /// leaves serialization unchanged, but changing either attribute value stops messages from
    /// matching the service's contract.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="WebKargoPaket", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebKargoPaket : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// DataMember sets no Name, so the wire element name is the property name BarkodBigisi
        /// exactly as written. Renaming the property changes which element is read and written.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarkodBigisiField;
        
        /// <summary>
        /// EklenmeTarihi is a non-nullable DateTime, so when a message omits it the field stays
        /// DateTime.MinValue rather than null. An absent date therefore cannot be told apart from
        /// that value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EklenmeTarihiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoEntegrasyonIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoEntegrasyonTanimField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoTakipLinkGosterField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNumarasiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisDurumField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunDurumIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisUrunDurumTanimField;
        
        /// <summary>
        /// Both lists start null and are replaced only whole through their setters. Adding or
        /// removing items in an existing list raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SiparisKargoPaketUrun> Urun_ListeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> UrunlerField;
        
        /// <summary>
        /// ExtensionData is not itself a DataMember; the serializer fills and writes it through
        /// IExtensibleDataObject. Browsable(false) hides it from designer property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// No Order is set, so DataContractSerializer writes members after any base-class members
        /// in ordinal alphabetical order. The properties here already appear in that order, from
        /// BarkodBigisi through Urun_Liste to Urunler, because '_' sorts before 'l'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BarkodBigisi {
            get {
                return this.BarkodBigisiField;
            }
            set {
                if ((object.ReferenceEquals(this.BarkodBigisiField, value) != true)) {
                    this.BarkodBigisiField = value;
                    this.RaisePropertyChanged("BarkodBigisi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EklenmeTarihi {
            get {
                return this.EklenmeTarihiField;
            }
            set {
                // DateTime.Equals compares ticks only. Assigning a value that differs just in
                // Kind, for example Utc versus Local with the same ticks, counts as no change and
                // raises no event.
                if ((this.EklenmeTarihiField.Equals(value) != true)) {
                    this.EklenmeTarihiField = value;
                    this.RaisePropertyChanged("EklenmeTarihi");
                }
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoEntegrasyonID {
            get {
                return this.KargoEntegrasyonIDField;
            }
            set {
                if ((this.KargoEntegrasyonIDField.Equals(value) != true)) {
                    this.KargoEntegrasyonIDField = value;
                    this.RaisePropertyChanged("KargoEntegrasyonID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoEntegrasyonTanim {
            get {
                return this.KargoEntegrasyonTanimField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoEntegrasyonTanimField, value) != true)) {
                    this.KargoEntegrasyonTanimField = value;
                    this.RaisePropertyChanged("KargoEntegrasyonTanim");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoTakipLinkGoster {
            get {
                return this.KargoTakipLinkGosterField;
            }
            set {
                if ((this.KargoTakipLinkGosterField.Equals(value) != true)) {
                    this.KargoTakipLinkGosterField = value;
                    this.RaisePropertyChanged("KargoTakipLinkGoster");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipNumarasi {
            get {
                return this.KargoTakipNumarasiField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoTakipNumarasiField, value) != true)) {
                    this.KargoTakipNumarasiField = value;
                    this.RaisePropertyChanged("KargoTakipNumarasi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisDurum {
            get {
                return this.SiparisDurumField;
            }
            set {
                if ((this.SiparisDurumField.Equals(value) != true)) {
                    this.SiparisDurumField = value;
                    this.RaisePropertyChanged("SiparisDurum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisUrunDurumID {
            get {
                return this.SiparisUrunDurumIDField;
            }
            set {
                if ((this.SiparisUrunDurumIDField.Equals(value) != true)) {
                    this.SiparisUrunDurumIDField = value;
                    this.RaisePropertyChanged("SiparisUrunDurumID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisUrunDurumTanim {
            get {
                return this.SiparisUrunDurumTanimField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisUrunDurumTanimField, value) != true)) {
                    this.SiparisUrunDurumTanimField = value;
                    this.RaisePropertyChanged("SiparisUrunDurumTanim");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SiparisKargoPaketUrun> Urun_Liste {
            get {
                return this.Urun_ListeField;
            }
            set {
                // This is a reference check. Assigning a new list with identical contents still
                // raises Urun_Liste, while reassigning the same list instance does not.
                if ((object.ReferenceEquals(this.Urun_ListeField, value) != true)) {
                    this.Urun_ListeField = value;
                    this.RaisePropertyChanged("Urun_Liste");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> Urunler {
            get {
                return this.UrunlerField;
            }
            set {
                // The same reference rule applies to Urunler. Setting null over null, or passing
                // back the list already held, notifies no one.
                if ((object.ReferenceEquals(this.UrunlerField, value) != true)) {
                    this.UrunlerField = value;
                    this.RaisePropertyChanged("Urunler");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The method is protected so a derived class can raise notifications for members it adds.
        /// Each setter passes a literal name, so renaming a property without updating its string
        /// leaves listeners watching the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
