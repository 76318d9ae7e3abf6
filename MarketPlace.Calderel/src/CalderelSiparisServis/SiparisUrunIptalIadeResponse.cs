using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisUrunIptalIadeResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SiparisUrunIptalIadeResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BLEnumsOdemeDurumlari> OdemeDurumListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> OdemeHataMesajListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BLEnumsOdemeDurumlari> OdemeDurumList {
            get {
                return this.OdemeDurumListField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeDurumListField, value) != true)) {
                    this.OdemeDurumListField = value;
                    this.RaisePropertyChanged("OdemeDurumList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> OdemeHataMesajList {
            get {
                return this.OdemeHataMesajListField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeHataMesajListField, value) != true)) {
                    this.OdemeHataMesajListField = value;
                    this.RaisePropertyChanged("OdemeHataMesajList");
                }
            }
        }
    }
}
