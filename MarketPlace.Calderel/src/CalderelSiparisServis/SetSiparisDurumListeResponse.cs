using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisDurumListeResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetSiparisDurumListeResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BasariliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HataliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SetSiparisDurumListError> HataliListeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Basarili {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Hatali {
            get {
                return this.HataliField;
            }
            set {
                if ((this.HataliField.Equals(value) != true)) {
                    this.HataliField = value;
                    this.RaisePropertyChanged("Hatali");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SetSiparisDurumListError> HataliListe {
            get {
                return this.HataliListeField;
            }
            set {
                if ((object.ReferenceEquals(this.HataliListeField, value) != true)) {
                    this.HataliListeField = value;
                    this.RaisePropertyChanged("HataliListe");
                }
            }
        }
    }
}
