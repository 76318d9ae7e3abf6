using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisOdemeDurumResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetSiparisOdemeDurumResponse : WebServisResponse {
    }
}
