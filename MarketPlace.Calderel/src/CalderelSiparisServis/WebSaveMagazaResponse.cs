using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSaveMagazaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSaveMagazaResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebMagaza> magazalarField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebMagaza> magazalar {
            get {
                return this.magazalarField;
            }
            set {
                if ((object.ReferenceEquals(this.magazalarField, value) != true)) {
                    this.magazalarField = value;
                    this.RaisePropertyChanged("magazalar");
                }
            }
        }
    }
}
