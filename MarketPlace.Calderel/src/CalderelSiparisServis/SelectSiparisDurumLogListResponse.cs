using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectSiparisDurumLogListResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectSiparisDurumLogListResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebSiparisDurumLog> SiparisDurumLogListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebSiparisDurumLog> SiparisDurumLogList {
            get {
                return this.SiparisDurumLogListField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisDurumLogListField, value) != true)) {
                    this.SiparisDurumLogListField = value;
                    this.RaisePropertyChanged("SiparisDurumLogList");
                }
            }
        }
    }
}
