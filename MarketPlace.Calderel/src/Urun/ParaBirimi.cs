using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Urun
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="ParaBirimi")]
    [System.SerializableAttribute()]
    public class ParaBirimi : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        // Name of the local SQLite table that holds this entity (see BL/DBLocal of the program).
        public const string TableName = "CalderelParaBirimi";
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DovizKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GuncellemeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public ParaBirimi() {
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
        public bool Aktif {
            get {
                return this.AktifField;
            }
            set {
                if ((this.AktifField.Equals(value) != true)) {
                    this.AktifField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(692));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DovizKodu {
            get {
                return this.DovizKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.DovizKoduField, value) != true)) {
                    this.DovizKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5524));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime GuncellemeTarihi {
            get {
                return this.GuncellemeTarihiField;
            }
            set {
                if ((this.GuncellemeTarihiField.Equals(value) != true)) {
                    this.GuncellemeTarihiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5484));
                }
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
        public double Kur {
            get {
                return this.KurField;
            }
            set {
                if ((this.KurField.Equals(value) != true)) {
                    this.KurField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5543));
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
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string ParaBirimiKoduField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ParaBirimiKodu { get { return this.ParaBirimiKoduField; } set { if (!object.Equals(this.ParaBirimiKoduField, value)) { this.ParaBirimiKoduField = value; this.RaisePropertyChanged("ParaBirimiKodu"); } } }
        
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
