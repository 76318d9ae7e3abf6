using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectOdemeTipleriResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectOdemeTipleriResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<EnumKeyValue> OdemeTipleriField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<EnumKeyValue> OdemeTipleri {
            get {
                return this.OdemeTipleriField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeTipleriField, value) != true)) {
                    this.OdemeTipleriField = value;
                    this.RaisePropertyChanged("OdemeTipleri");
                }
            }
        }
    }
}
