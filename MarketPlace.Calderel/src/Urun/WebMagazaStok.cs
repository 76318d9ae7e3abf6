namespace MarketPlace.Calderel.Urun
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebMagazaStok")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WebMagazaStok : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.Runtime.Serialization.OptionalField] private string BarkodField;
        [System.Runtime.Serialization.DataMember] public string Barkod { get { return this.BarkodField; } set { if (!object.Equals(this.BarkodField, value)) { this.BarkodField = value; this.RaisePropertyChanged("Barkod"); } } }
        [System.Runtime.Serialization.OptionalField] private string StokKoduField;
        [System.Runtime.Serialization.DataMember] public string StokKodu { get { return this.StokKoduField; } set { if (!object.Equals(this.StokKoduField, value)) { this.StokKoduField = value; this.RaisePropertyChanged("StokKodu"); } } }
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EklenmeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EksiStokAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimliFiyatOzellikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimliFiyatOzellikStokAdedi1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimliFiyatOzellikStokAdedi2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IndirimliFiyatOzellikTarih1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IndirimliFiyatOzellikTarih2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MagazaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MagazaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RezerveStokField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double StokAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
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
        public System.Nullable<System.DateTime> EklenmeTarihi {
            get {
                return this.EklenmeTarihiField;
            }
            set {
                if ((this.EklenmeTarihiField.Equals(value) != true)) {
                    this.EklenmeTarihiField = value;
                    this.RaisePropertyChanged("EklenmeTarihi");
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
                    this.RaisePropertyChanged("EksiStokAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyat {
            get {
                return this.IndirimliFiyatField;
            }
            set {
                if ((this.IndirimliFiyatField.Equals(value) != true)) {
                    this.IndirimliFiyatField = value;
                    this.RaisePropertyChanged("IndirimliFiyat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimliFiyatOzellik {
            get {
                return this.IndirimliFiyatOzellikField;
            }
            set {
                if ((this.IndirimliFiyatOzellikField.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikField = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimliFiyatOzellikStokAdedi1 {
            get {
                return this.IndirimliFiyatOzellikStokAdedi1Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikStokAdedi1Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikStokAdedi1Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikStokAdedi1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimliFiyatOzellikStokAdedi2 {
            get {
                return this.IndirimliFiyatOzellikStokAdedi2Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikStokAdedi2Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikStokAdedi2Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikStokAdedi2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IndirimliFiyatOzellikTarih1 {
            get {
                return this.IndirimliFiyatOzellikTarih1Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikTarih1Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikTarih1Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikTarih1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IndirimliFiyatOzellikTarih2 {
            get {
                return this.IndirimliFiyatOzellikTarih2Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikTarih2Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikTarih2Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikTarih2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MagazaID {
            get {
                return this.MagazaIDField;
            }
            set {
                if ((this.MagazaIDField.Equals(value) != true)) {
                    this.MagazaIDField = value;
                    this.RaisePropertyChanged("MagazaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MagazaKodu {
            get {
                return this.MagazaKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MagazaKoduField, value) != true)) {
                    this.MagazaKoduField = value;
                    this.RaisePropertyChanged("MagazaKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RezerveStok {
            get {
                return this.RezerveStokField;
            }
            set {
                if ((this.RezerveStokField.Equals(value) != true)) {
                    this.RezerveStokField = value;
                    this.RaisePropertyChanged("RezerveStok");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati {
            get {
                return this.SatisFiyatiField;
            }
            set {
                if ((this.SatisFiyatiField.Equals(value) != true)) {
                    this.SatisFiyatiField = value;
                    this.RaisePropertyChanged("SatisFiyati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StokAdedi {
            get {
                return this.StokAdediField;
            }
            set {
                if ((this.StokAdediField.Equals(value) != true)) {
                    this.StokAdediField = value;
                    this.RaisePropertyChanged("StokAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciKodu {
            get {
                return this.TedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.TedarikciKoduField, value) != true)) {
                    this.TedarikciKoduField = value;
                    this.RaisePropertyChanged("TedarikciKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunID {
            get {
                return this.UrunIDField;
            }
            set {
                if ((this.UrunIDField.Equals(value) != true)) {
                    this.UrunIDField = value;
                    this.RaisePropertyChanged("UrunID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunKartiID {
            get {
                return this.UrunKartiIDField;
            }
            set {
                if ((this.UrunKartiIDField.Equals(value) != true)) {
                    this.UrunKartiIDField = value;
                    this.RaisePropertyChanged("UrunKartiID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, combined, original);
                }
                while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler reduced = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, reduced, original);
                }
                while ((object)propertyChanged != (object)original);
            }
        }
        [System.Runtime.Serialization.OptionalFieldAttribute()] private int IDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get { return this.IDField; } set { if (!object.Equals(this.IDField, value)) { this.IDField = value; this.RaisePropertyChanged("ID"); } } }
        
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
