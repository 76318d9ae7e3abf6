namespace SoldeVan.PttAVMServis {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisUrun", Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class SiparisUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GarantiVerenFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimPttavmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimTedarikciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimToplamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoKimdenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvDahilToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvHaricToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvHaricTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KomisyonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LineItemIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ToplamIslemAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunBarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VariantBarkodField;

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
        public string GarantiVerenFirma {
            get {
                return this.GarantiVerenFirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.GarantiVerenFirmaField, value) != true)) {
                    this.GarantiVerenFirmaField = value;
                    this.RaisePropertyChanged("GarantiVerenFirma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimPttavm {
            get {
                return this.IndirimPttavmField;
            }
            set {
                if ((this.IndirimPttavmField.Equals(value) != true)) {
                    this.IndirimPttavmField = value;
                    this.RaisePropertyChanged("IndirimPttavm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimTedarikci {
            get {
                return this.IndirimTedarikciField;
            }
            set {
                if ((this.IndirimTedarikciField.Equals(value) != true)) {
                    this.IndirimTedarikciField = value;
                    this.RaisePropertyChanged("IndirimTedarikci");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimToplam {
            get {
                return this.IndirimToplamField;
            }
            set {
                if ((this.IndirimToplamField.Equals(value) != true)) {
                    this.IndirimToplamField = value;
                    this.RaisePropertyChanged("IndirimToplam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoKimden {
            get {
                return this.KargoKimdenField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoKimdenField, value) != true)) {
                    this.KargoKimdenField = value;
                    this.RaisePropertyChanged("KargoKimden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvDahilToplamTutar {
            get {
                return this.KdvDahilToplamTutarField;
            }
            set {
                if ((this.KdvDahilToplamTutarField.Equals(value) != true)) {
                    this.KdvDahilToplamTutarField = value;
                    this.RaisePropertyChanged("KdvDahilToplamTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvHaricToplamTutar {
            get {
                return this.KdvHaricToplamTutarField;
            }
            set {
                if ((this.KdvHaricToplamTutarField.Equals(value) != true)) {
                    this.KdvHaricToplamTutarField = value;
                    this.RaisePropertyChanged("KdvHaricToplamTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvHaricTutar {
            get {
                return this.KdvHaricTutarField;
            }
            set {
                if ((this.KdvHaricTutarField.Equals(value) != true)) {
                    this.KdvHaricTutarField = value;
                    this.RaisePropertyChanged("KdvHaricTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani {
            get {
                return this.KdvOraniField;
            }
            set {
                if ((this.KdvOraniField.Equals(value) != true)) {
                    this.KdvOraniField = value;
                    this.RaisePropertyChanged("KdvOrani");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Komisyon {
            get {
                return this.KomisyonField;
            }
            set {
                if ((this.KomisyonField.Equals(value) != true)) {
                    this.KomisyonField = value;
                    this.RaisePropertyChanged("Komisyon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LineItemId {
            get {
                return this.LineItemIdField;
            }
            set {
                if ((this.LineItemIdField.Equals(value) != true)) {
                    this.LineItemIdField = value;
                    this.RaisePropertyChanged("LineItemId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisDurumu {
            get {
                return this.SiparisDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisDurumuField, value) != true)) {
                    this.SiparisDurumuField = value;
                    this.RaisePropertyChanged("SiparisDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisNotu {
            get {
                return this.SiparisNotuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisNotuField, value) != true)) {
                    this.SiparisNotuField = value;
                    this.RaisePropertyChanged("SiparisNotu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ToplamIslemAdedi {
            get {
                return this.ToplamIslemAdediField;
            }
            set {
                if ((this.ToplamIslemAdediField.Equals(value) != true)) {
                    this.ToplamIslemAdediField = value;
                    this.RaisePropertyChanged("ToplamIslemAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunBarkod {
            get {
                return this.UrunBarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunBarkodField, value) != true)) {
                    this.UrunBarkodField = value;
                    this.RaisePropertyChanged("UrunBarkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunId {
            get {
                return this.UrunIdField;
            }
            set {
                if ((this.UrunIdField.Equals(value) != true)) {
                    this.UrunIdField = value;
                    this.RaisePropertyChanged("UrunId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VariantBarkod {
            get {
                return this.VariantBarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.VariantBarkodField, value) != true)) {
                    this.VariantBarkodField = value;
                    this.RaisePropertyChanged("VariantBarkod");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                }
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                }
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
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
