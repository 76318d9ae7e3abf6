namespace MarketPlace.Calderel.Uye
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UyeIzinGecmisiFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UyeIzinGecmisiFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihBaslangicField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihBitisField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Duzenleyen_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IzinTipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KaynakField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public System.Nullable<int> Deger {
            get {
                return this.DegerField;
            }
            set {
                if ((this.DegerField.Equals(value) != true)) {
                    this.DegerField = value;
                    this.RaisePropertyChanged("Deger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihBaslangic {
            get {
                return this.DuzenlemeTarihBaslangicField;
            }
            set {
                if ((this.DuzenlemeTarihBaslangicField.Equals(value) != true)) {
                    this.DuzenlemeTarihBaslangicField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihBitis {
            get {
                return this.DuzenlemeTarihBitisField;
            }
            set {
                if ((this.DuzenlemeTarihBitisField.Equals(value) != true)) {
                    this.DuzenlemeTarihBitisField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Duzenleyen_Id {
            get {
                return this.Duzenleyen_IdField;
            }
            set {
                if ((this.Duzenleyen_IdField.Equals(value) != true)) {
                    this.Duzenleyen_IdField = value;
                    this.RaisePropertyChanged("Duzenleyen_Id");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IzinTip {
            get {
                return this.IzinTipField;
            }
            set {
                if ((this.IzinTipField.Equals(value) != true)) {
                    this.IzinTipField = value;
                    this.RaisePropertyChanged("IzinTip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kaynak {
            get {
                return this.KaynakField;
            }
            set {
                if ((object.ReferenceEquals(this.KaynakField, value) != true)) {
                    this.KaynakField = value;
                    this.RaisePropertyChanged("Kaynak");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeId {
            get {
                return this.UyeIdField;
            }
            set {
                if ((this.UyeIdField.Equals(value) != true)) {
                    this.UyeIdField = value;
                    this.RaisePropertyChanged("UyeId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, combined, original);
                }
                while ((object.ReferenceEquals(propertyChangedHandler, original) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, reduced, original);
                }
                while ((object.ReferenceEquals(propertyChangedHandler, original) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
