using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Custom {
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebIadeTalepUrunSelectRequest")]
    public class WebIadeTalepUrunSelectRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IadeTalepIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> IadeTalepIdListField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public WebIadeTalepUrunSelectRequest() {
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IadeTalepID {
            get {
                return this.IadeTalepIDField;
            }
            set {
                if ((this.IadeTalepIDField.Equals(value) != true)) {
                    this.IadeTalepIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(35369));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> IadeTalepIdList {
            get {
                return this.IadeTalepIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.IadeTalepIdListField, value) != true)) {
                    this.IadeTalepIdListField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(35392));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler s = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler t;
                do {
                    t = s;
                    System.ComponentModel.PropertyChangedEventHandler u = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(t, value)));
                    s = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, u, t);
                } while ((s != t));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler s = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler t;
                do {
                    t = s;
                    System.ComponentModel.PropertyChangedEventHandler u = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(t, value)));
                    s = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, u, t);
                } while ((s != t));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
