using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Custom {
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebIadeTalepUrunResponse")]
    public class WebIadeTalepUrunResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BekleyenUrunAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<IadeTalepUrun> IadeTalepUrunListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OnaylananUrunAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ReddedilenUrunAdediField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public WebIadeTalepUrunResponse() {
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
        public double BekleyenUrunAdedi {
            get {
                return this.BekleyenUrunAdediField;
            }
            set {
                if ((this.BekleyenUrunAdediField.Equals(value) != true)) {
                    this.BekleyenUrunAdediField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(35011));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2422));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<IadeTalepUrun> IadeTalepUrunList {
            get {
                return this.IadeTalepUrunListField;
            }
            set {
                if ((object.ReferenceEquals(this.IadeTalepUrunListField, value) != true)) {
                    this.IadeTalepUrunListField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(35423));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                if ((this.IsErrorField.Equals(value) != true)) {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2447));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double OnaylananUrunAdedi {
            get {
                return this.OnaylananUrunAdediField;
            }
            set {
                if ((this.OnaylananUrunAdediField.Equals(value) != true)) {
                    this.OnaylananUrunAdediField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(35245));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ReddedilenUrunAdedi {
            get {
                return this.ReddedilenUrunAdediField;
            }
            set {
                if ((this.ReddedilenUrunAdediField.Equals(value) != true)) {
                    this.ReddedilenUrunAdediField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(35313));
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
