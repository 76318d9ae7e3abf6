namespace MarketPlace.Calderel.Urun {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UrunFiyat")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UrunFiyat : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KDVDahilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KdvOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat5Field;
        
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
        public bool KDVDahil {
            get {
                return this.KDVDahilField;
            }
            set {
                if ((this.KDVDahilField.Equals(value) != true)) {
                    this.KDVDahilField = value;
                    this.RaisePropertyChanged("KDVDahil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KdvOrani {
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
        public double UyeTipiFiyat1 {
            get {
                return this.UyeTipiFiyat1Field;
            }
            set {
                if ((this.UyeTipiFiyat1Field.Equals(value) != true)) {
                    this.UyeTipiFiyat1Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat2 {
            get {
                return this.UyeTipiFiyat2Field;
            }
            set {
                if ((this.UyeTipiFiyat2Field.Equals(value) != true)) {
                    this.UyeTipiFiyat2Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat3 {
            get {
                return this.UyeTipiFiyat3Field;
            }
            set {
                if ((this.UyeTipiFiyat3Field.Equals(value) != true)) {
                    this.UyeTipiFiyat3Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat4 {
            get {
                return this.UyeTipiFiyat4Field;
            }
            set {
                if ((this.UyeTipiFiyat4Field.Equals(value) != true)) {
                    this.UyeTipiFiyat4Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat5 {
            get {
                return this.UyeTipiFiyat5Field;
            }
            set {
                if ((this.UyeTipiFiyat5Field.Equals(value) != true)) {
                    this.UyeTipiFiyat5Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat5");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace MarketPlace.Calderel.Urun {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUrun", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SaveUrunRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UyeKodu;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<MarketPlace.Calderel.Urun.UrunKarti> urunKartlari;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public MarketPlace.Calderel.Urun.UrunKartiAyar ukAyar;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public MarketPlace.Calderel.Urun.VaryasyonAyar vAyar;
        
        public SaveUrunRequest() {
        }
        
        public SaveUrunRequest(string UyeKodu, System.Collections.Generic.List<MarketPlace.Calderel.Urun.UrunKarti> urunKartlari, MarketPlace.Calderel.Urun.UrunKartiAyar ukAyar, MarketPlace.Calderel.Urun.VaryasyonAyar vAyar) {
            this.UyeKodu = UyeKodu;
            this.urunKartlari = urunKartlari;
            this.ukAyar = ukAyar;
            this.vAyar = vAyar;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUrunResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SaveUrunResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int SaveUrunResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<MarketPlace.Calderel.Urun.UrunKarti> urunKartlari;
        
        public SaveUrunResponse() {
        }
        
        public SaveUrunResponse(int SaveUrunResult, System.Collections.Generic.List<MarketPlace.Calderel.Urun.UrunKarti> urunKartlari) {
            this.SaveUrunResult = SaveUrunResult;
            this.urunKartlari = urunKartlari;
        }
    }
}
