/*
 * Carries a set of query criteria: integer ids (KargoEntegrasyonID, SiparisID,
 * SiparisKargoPaketID), a KargoTakipNoDurum code, a SiparisDurumIptal flag, an optional
 * PaketlenmeTarihBas/PaketlenmeTarihBit date pair, and a SiparisIDList of ints. Like the other
 * contracts in this namespace, it is serialized by DataContractSerializer with members in
 * alphabetical order. Each setter raises PropertyChanged only when its comparison detects a
 * change.
 */
namespace MarketPlace.Calderel.CalderelSiparisServis {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisKargoPaketFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSiparisKargoPaketFiltre : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The int members cannot be left unset. A new instance sends 0 for KargoEntegrasyonID,
        /// KargoTakipNoDurum, SiparisID and SiparisKargoPaketID, and the receiver sees exactly what
        /// it would see had 0 been assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoEntegrasyonIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoTakipNoDurumField;
        
        /// <summary>
        /// Unlike the int members, the two date bounds are nullable and so can be absent. A null
        /// value is written as a nil element rather than omitted.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PaketlenmeTarihBasField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PaketlenmeTarihBitField;
        
        /// <summary>
        /// A bool cannot be unset either, so a fresh filter always sends SiparisDurumIptal as
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SiparisDurumIptalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        /// <summary>
        /// SiparisIDList is null until assigned. A null list is sent as a nil element, which
        /// differs from an empty list sent as an empty element.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> SiparisIDListField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisKargoPaketIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public int KargoTakipNoDurum {
            get {
                return this.KargoTakipNoDurumField;
            }
            set {
                if ((this.KargoTakipNoDurumField.Equals(value) != true)) {
                    this.KargoTakipNoDurumField = value;
                    this.RaisePropertyChanged("KargoTakipNoDurum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PaketlenmeTarihBas {
            get {
                return this.PaketlenmeTarihBasField;
            }
            set {
                // Nullable<DateTime>.Equals treats two nulls as equal and null versus any date as
                // different. Setting null on a fresh filter raises nothing, while going from null
                // to a date, or back, raises PaketlenmeTarihBas. Between two dates only ticks are
                // compared.
                if ((this.PaketlenmeTarihBasField.Equals(value) != true)) {
                    this.PaketlenmeTarihBasField = value;
                    this.RaisePropertyChanged("PaketlenmeTarihBas");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PaketlenmeTarihBit {
            get {
                return this.PaketlenmeTarihBitField;
            }
            set {
                // PaketlenmeTarihBit follows the same rules, so each bound can be set or cleared
                // on its own, and a notification fires only for the bound that changed.
                if ((this.PaketlenmeTarihBitField.Equals(value) != true)) {
                    this.PaketlenmeTarihBitField = value;
                    this.RaisePropertyChanged("PaketlenmeTarihBit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SiparisDurumIptal {
            get {
                return this.SiparisDurumIptalField;
            }
            set {
                if ((this.SiparisDurumIptalField.Equals(value) != true)) {
                    this.SiparisDurumIptalField = value;
                    this.RaisePropertyChanged("SiparisDurumIptal");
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
        public System.Collections.Generic.List<int> SiparisIDList {
            get {
                return this.SiparisIDListField;
            }
            set {
                // This checks references only. Filling or clearing the current list in place
                // raises no SiparisIDList notification; listeners are told only when a different
                // list instance is assigned.
                if ((object.ReferenceEquals(this.SiparisIDListField, value) != true)) {
                    this.SiparisIDListField = value;
                    this.RaisePropertyChanged("SiparisIDList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisKargoPaketID {
            get {
                return this.SiparisKargoPaketIDField;
            }
            set {
                if ((this.SiparisKargoPaketIDField.Equals(value) != true)) {
                    this.SiparisKargoPaketIDField = value;
                    this.RaisePropertyChanged("SiparisKargoPaketID");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against a handler being removed on another thread between the
            // check and the call. With no subscribers, setters just store the value.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
