using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectSiparisDurumResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectSiparisDurumResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisDurumlari DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparisDurumlari Durum {
            get {
                return this.DurumField;
            }
            set {
                if ((this.DurumField.Equals(value) != true)) {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipNo {
            get {
                return this.KargoTakipNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoTakipNoField, value) != true)) {
                    this.KargoTakipNoField = value;
                    this.RaisePropertyChanged("KargoTakipNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisNo {
            get {
                return this.SiparisNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisNoField, value) != true)) {
                    this.SiparisNoField = value;
                    this.RaisePropertyChanged("SiparisNo");
                }
            }
        }
    }
}
