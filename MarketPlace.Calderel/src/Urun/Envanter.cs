using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
namespace MarketPlace.Calderel.Urun {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectUrunDetayTabResponse")]
    public class SelectUrunDetayTabResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunDetayTab> UrunDetayTabListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunDetayTab> UrunDetayTabList {
            get {
                return this.UrunDetayTabListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunDetayTabListField, value) != true)) {
                    this.UrunDetayTabListField = value;
                    this.RaisePropertyChanged("UrunDetayTabList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveAksesuarGrupResponse")]
    public class SaveAksesuarGrupResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AksesuarGrupIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AksesuarGrupId {
            get {
                return this.AksesuarGrupIdField;
            }
            set {
                if ((this.AksesuarGrupIdField.Equals(value) != true)) {
                    this.AksesuarGrupIdField = value;
                    this.RaisePropertyChanged("AksesuarGrupId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectAksesuarGrupResponse")]
    public class SelectAksesuarGrupResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<AksesuarGrup> AksesuarGrupListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<AksesuarGrup> AksesuarGrupList {
            get {
                return this.AksesuarGrupListField;
            }
            set {
                if ((object.ReferenceEquals(this.AksesuarGrupListField, value) != true)) {
                    this.AksesuarGrupListField = value;
                    this.RaisePropertyChanged("AksesuarGrupList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UpdateKonsinyeUrunResponse")]
    public class UpdateKonsinyeUrunResponse : WebServisResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SaveKonsinyeUrunResponse")]
    public class SaveKonsinyeUrunResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectUrunOlusturmaGrupResponse")]
    public class SelectUrunOlusturmaGrupResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunOlusturmaGrup> UrunOlusturmaGrupListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunOlusturmaGrup> UrunOlusturmaGrupList {
            get {
                return this.UrunOlusturmaGrupListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunOlusturmaGrupListField, value) != true)) {
                    this.UrunOlusturmaGrupListField = value;
                    this.RaisePropertyChanged("UrunOlusturmaGrupList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SelectUrunOlusturmaResponse")]
    public class SelectUrunOlusturmaResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunOlusturmaUrun> UrunOlusturmaUrunListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunOlusturmaUrun> UrunOlusturmaUrunList {
            get {
                return this.UrunOlusturmaUrunListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunOlusturmaUrunListField, value) != true)) {
                    this.UrunOlusturmaUrunListField = value;
                    this.RaisePropertyChanged("UrunOlusturmaUrunList");
                }
            }
        }
    }
}
