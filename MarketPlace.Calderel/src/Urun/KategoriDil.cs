using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Urun
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="KategoriDil")]
    [System.SerializableAttribute()]
    public class KategoriDil : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IcerikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoAnahtarKelimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoSayfaAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoSayfaBaslikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public KategoriDil() {
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icerik {
            get {
                return this.IcerikField;
            }
            set {
                if ((object.ReferenceEquals(this.IcerikField, value) != true)) {
                    this.IcerikField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2680));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoAnahtarKelime {
            get {
                return this.SeoAnahtarKelimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoAnahtarKelimeField, value) != true)) {
                    this.SeoAnahtarKelimeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2744));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaAciklama {
            get {
                return this.SeoSayfaAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoSayfaAciklamaField, value) != true)) {
                    this.SeoSayfaAciklamaField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2777));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaBaslik {
            get {
                return this.SeoSayfaBaslikField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoSayfaBaslikField, value) != true)) {
                    this.SeoSayfaBaslikField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2810));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tanim {
            get {
                return this.TanimField;
            }
            set {
                if ((object.ReferenceEquals(this.TanimField, value) != true)) {
                    this.TanimField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2313));
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler f = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler m;
                do
                {
                    m = f;
                    System.ComponentModel.PropertyChangedEventHandler s = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(m, value);
                    f = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, s, m);
                } while ((object)f != (object)m);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler f = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler m;
                do
                {
                    m = f;
                    System.ComponentModel.PropertyChangedEventHandler s = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(m, value);
                    f = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, s, m);
                } while ((object)f != (object)m);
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
