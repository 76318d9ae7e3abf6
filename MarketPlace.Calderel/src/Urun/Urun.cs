using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Urun
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarketPlaceGrupAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MarketPlaceGrupAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EksiStokAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrupAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KomisyonDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KomisyonTipField;
        
        private string AciklamaField;
        
        private System.Nullable<bool> AciklamaAktifField;
        
        private string UrunAdiField;
        
        private System.Nullable<bool> UrunAdiAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> ResimlerField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public MarketPlaceGrupAyar()
        {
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
        public double EksiStokAdedi {
            get {
                return this.EksiStokAdediField;
            }
            set {
                if ((this.EksiStokAdediField.Equals(value) != true)) {
                    this.EksiStokAdediField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3359));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrupAdi {
            get {
                return this.GrupAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.GrupAdiField, value) != true)) {
                    this.GrupAdiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(8983));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KomisyonDeger {
            get {
                return this.KomisyonDegerField;
            }
            set {
                if ((this.KomisyonDegerField.Equals(value) != true)) {
                    this.KomisyonDegerField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(8998));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KomisyonTip {
            get {
                return this.KomisyonTipField;
            }
            set {
                if ((this.KomisyonTipField.Equals(value) != true)) {
                    this.KomisyonTipField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(9025));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aciklama {
            get {
                return this.AciklamaField;
            }
            set {
                this.AciklamaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AciklamaAktif {
            get {
                return this.AciklamaAktifField;
            }
            set {
                if ((value.HasValue == true)) {
                    this.AciklamaAktifField = new System.Nullable<bool>(value.Value);
                }
                else {
                    this.AciklamaAktifField = default(System.Nullable<bool>);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAdi {
            get {
                return this.UrunAdiField;
            }
            set {
                this.UrunAdiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UrunAdiAktif {
            get {
                return this.UrunAdiAktifField;
            }
            set {
                if ((value.HasValue == true)) {
                    this.UrunAdiAktifField = new System.Nullable<bool>(value.Value);
                }
                else {
                    this.UrunAdiAktifField = default(System.Nullable<bool>);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> Resimler {
            get {
                return this.ResimlerField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimlerField, value) != true)) {
                    this.ResimlerField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3860));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ulke", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class Ulke : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Alpha2CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Alpha3CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumericCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public Ulke()
        {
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
        public string Alpha2Code {
            get {
                return this.Alpha2CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Alpha2CodeField, value) != true)) {
                    this.Alpha2CodeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(9048));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alpha3Code {
            get {
                return this.Alpha3CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Alpha3CodeField, value) != true)) {
                    this.Alpha3CodeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(9069));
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
        public string NumericCode {
            get {
                return this.NumericCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.NumericCodeField, value) != true)) {
                    this.NumericCodeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(9090));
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunKartiEtiket", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UrunKartiEtiket : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EtiketIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public UrunKartiEtiket()
        {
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
        public int EtiketID {
            get {
                return this.EtiketIDField;
            }
            set {
                if ((this.EtiketIDField.Equals(value) != true)) {
                    this.EtiketIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(9113));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunKartiTeknikDetay", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UrunKartiTeknikDetay : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.Runtime.Serialization.OptionalField] private string TanimField;
        [System.Runtime.Serialization.DataMember] public string Tanim { get { return this.TanimField; } set { if (!object.Equals(this.TanimField, value)) { this.TanimField = value; this.RaisePropertyChanged("Tanim"); } } }
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DegerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OzellikIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public UrunKartiTeknikDetay()
        {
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
        public int DegerID {
            get {
                return this.DegerIDField;
            }
            set {
                if ((this.DegerIDField.Equals(value) != true)) {
                    this.DegerIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(9130));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OzellikID {
            get {
                return this.OzellikIDField;
            }
            set {
                if ((this.OzellikIDField.Equals(value) != true)) {
                    this.OzellikIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5563));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((current != previous));
            }
        }
        [System.Runtime.Serialization.OptionalFieldAttribute()] private int IDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get { return this.IDField; } set { if (!object.Equals(this.IDField, value)) { this.IDField = value; this.RaisePropertyChanged("ID"); } } }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private string IliskiliOzellikField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string IliskiliOzellik { get { return this.IliskiliOzellikField; } set { if (!object.Equals(this.IliskiliOzellikField, value)) { this.IliskiliOzellikField = value; this.RaisePropertyChanged("IliskiliOzellik"); } } }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()] private int TeknikDetaySetOzellikField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int TeknikDetaySetOzellik { get { return this.TeknikDetaySetOzellikField; } set { if (!object.Equals(this.TeknikDetaySetOzellikField, value)) { this.TeknikDetaySetOzellikField = value; this.RaisePropertyChanged("TeknikDetaySetOzellik"); } } }
        
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
