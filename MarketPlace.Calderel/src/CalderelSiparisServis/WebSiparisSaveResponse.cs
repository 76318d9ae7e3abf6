using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisSaveResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSiparisSaveResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebServisResponse> MessagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparis SiparisDetayiField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebServisResponse> Messages {
            get {
                return this.MessagesField;
            }
            set {
                if ((object.ReferenceEquals(this.MessagesField, value) != true)) {
                    this.MessagesField = value;
                    this.RaisePropertyChanged("Messages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparis SiparisDetayi {
            get {
                return this.SiparisDetayiField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisDetayiField, value) != true)) {
                    this.SiparisDetayiField = value;
                    this.RaisePropertyChanged("SiparisDetayi");
                }
            }
        }
    }
}
