namespace MarketPlace.Calderel.Custom {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DegisimTalepUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DegisimTalepUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DegisimTalepIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurumIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EkseceneklerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StokKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TalepStokKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TalepUrunAdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TalepUrunEkseceneklerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TalepUrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TalepUrunKartiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TalepUrunResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TalepUrunUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Adet {
            get {
                return this.AdetField;
            }
            set {
                if ((this.AdetField.Equals(value) != true)) {
                    this.AdetField = value;
                    this.RaisePropertyChanged("Adet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Barkod {
            get {
                return this.BarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.BarkodField, value) != true)) {
                    this.BarkodField = value;
                    this.RaisePropertyChanged("Barkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DegisimTalepID {
            get {
                return this.DegisimTalepIDField;
            }
            set {
                if ((this.DegisimTalepIDField.Equals(value) != true)) {
                    this.DegisimTalepIDField = value;
                    this.RaisePropertyChanged("DegisimTalepID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Durum {
            get {
                return this.DurumField;
            }
            set {
                if ((object.ReferenceEquals(this.DurumField, value) != true)) {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DurumID {
            get {
                return this.DurumIDField;
            }
            set {
                if ((this.DurumIDField.Equals(value) != true)) {
                    this.DurumIDField = value;
                    this.RaisePropertyChanged("DurumID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Eksecenekler {
            get {
                return this.EkseceneklerField;
            }
            set {
                if ((object.ReferenceEquals(this.EkseceneklerField, value) != true)) {
                    this.EkseceneklerField = value;
                    this.RaisePropertyChanged("Eksecenekler");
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
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resim {
            get {
                return this.ResimField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimField, value) != true)) {
                    this.ResimField = value;
                    this.RaisePropertyChanged("Resim");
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
        public int SiparisUrunID {
            get {
                return this.SiparisUrunIDField;
            }
            set {
                if ((this.SiparisUrunIDField.Equals(value) != true)) {
                    this.SiparisUrunIDField = value;
                    this.RaisePropertyChanged("SiparisUrunID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StokKodu {
            get {
                return this.StokKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.StokKoduField, value) != true)) {
                    this.StokKoduField = value;
                    this.RaisePropertyChanged("StokKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TalepStokKodu {
            get {
                return this.TalepStokKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.TalepStokKoduField, value) != true)) {
                    this.TalepStokKoduField = value;
                    this.RaisePropertyChanged("TalepStokKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TalepUrunAd {
            get {
                return this.TalepUrunAdField;
            }
            set {
                if ((object.ReferenceEquals(this.TalepUrunAdField, value) != true)) {
                    this.TalepUrunAdField = value;
                    this.RaisePropertyChanged("TalepUrunAd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TalepUrunEksecenekler {
            get {
                return this.TalepUrunEkseceneklerField;
            }
            set {
                if ((object.ReferenceEquals(this.TalepUrunEkseceneklerField, value) != true)) {
                    this.TalepUrunEkseceneklerField = value;
                    this.RaisePropertyChanged("TalepUrunEksecenekler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TalepUrunID {
            get {
                return this.TalepUrunIDField;
            }
            set {
                if ((this.TalepUrunIDField.Equals(value) != true)) {
                    this.TalepUrunIDField = value;
                    this.RaisePropertyChanged("TalepUrunID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TalepUrunKartiID {
            get {
                return this.TalepUrunKartiIDField;
            }
            set {
                if ((this.TalepUrunKartiIDField.Equals(value) != true)) {
                    this.TalepUrunKartiIDField = value;
                    this.RaisePropertyChanged("TalepUrunKartiID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TalepUrunResim {
            get {
                return this.TalepUrunResimField;
            }
            set {
                if ((object.ReferenceEquals(this.TalepUrunResimField, value) != true)) {
                    this.TalepUrunResimField = value;
                    this.RaisePropertyChanged("TalepUrunResim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TalepUrunUrl {
            get {
                return this.TalepUrunUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.TalepUrunUrlField, value) != true)) {
                    this.TalepUrunUrlField = value;
                    this.RaisePropertyChanged("TalepUrunUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAd {
            get {
                return this.UrunAdField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunAdField, value) != true)) {
                    this.UrunAdField = value;
                    this.RaisePropertyChanged("UrunAd");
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
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, original);
                } 
                    while (((object)current != (object)original));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, reduced, original);
                } 
                    while (((object)current != (object)original));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
