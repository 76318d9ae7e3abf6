using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.CalderelSiparisServis {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calderel.BL", Name="BLPaketlemeDurum")]
    [System.SerializableAttribute()]
    public class BLPaketlemeDurum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IslemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public BLPaketlemeDurum() {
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
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2531));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Islem {
            get {
                return this.IslemField;
            }
            set {
                if ((this.IslemField.Equals(value) != true)) {
                    this.IslemField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(19591));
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
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebMagazaFiltre")]
    [System.SerializableAttribute()]
    public class WebMagazaFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApiSifreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IlIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IletisimdeGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MagazaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MagazaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisAdimindaGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UlkeIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public WebMagazaFiltre() {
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
        public int Aktif {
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
        public string ApiSifre {
            get {
                return this.ApiSifreField;
            }
            set {
                if ((object.ReferenceEquals(this.ApiSifreField, value) != true)) {
                    this.ApiSifreField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27148));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IlID {
            get {
                return this.IlIDField;
            }
            set {
                if ((this.IlIDField.Equals(value) != true)) {
                    this.IlIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(865));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IletisimdeGoster {
            get {
                return this.IletisimdeGosterField;
            }
            set {
                if ((this.IletisimdeGosterField.Equals(value) != true)) {
                    this.IletisimdeGosterField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27181));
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3694));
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3711));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisAdimindaGoster {
            get {
                return this.SiparisAdimindaGosterField;
            }
            set {
                if ((this.SiparisAdimindaGosterField.Equals(value) != true)) {
                    this.SiparisAdimindaGosterField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(19334));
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UlkeID {
            get {
                return this.UlkeIDField;
            }
            set {
                if ((this.UlkeIDField.Equals(value) != true)) {
                    this.UlkeIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27349));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebMagazaAyar")]
    [System.SerializableAttribute()]
    public class WebMagazaAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AciklamaGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdresGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ApiSifreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FaksGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GsmGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IlGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IlceGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IletisimdeGosterGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoGonderimLimitiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LatitudeGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LongitudeGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MagazaKoduGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MagazaResimGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SiparisAdimindaGosterGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SiraGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TanimGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TelefonGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TeslimatSaatiAktifGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UlkeGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserAgentField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public WebMagazaAyar() {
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
        public bool AciklamaGuncelle {
            get {
                return this.AciklamaGuncelleField;
            }
            set {
                if ((this.AciklamaGuncelleField.Equals(value) != true)) {
                    this.AciklamaGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(13381));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdresGuncelle {
            get {
                return this.AdresGuncelleField;
            }
            set {
                if ((this.AdresGuncelleField.Equals(value) != true)) {
                    this.AdresGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31361));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AktifGuncelle {
            get {
                return this.AktifGuncelleField;
            }
            set {
                if ((this.AktifGuncelleField.Equals(value) != true)) {
                    this.AktifGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(13545));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ApiSifreGuncelle {
            get {
                return this.ApiSifreGuncelleField;
            }
            set {
                if ((this.ApiSifreGuncelleField.Equals(value) != true)) {
                    this.ApiSifreGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31388));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FaksGuncelle {
            get {
                return this.FaksGuncelleField;
            }
            set {
                if ((this.FaksGuncelleField.Equals(value) != true)) {
                    this.FaksGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31421));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GsmGuncelle {
            get {
                return this.GsmGuncelleField;
            }
            set {
                if ((this.GsmGuncelleField.Equals(value) != true)) {
                    this.GsmGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31446));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IlGuncelle {
            get {
                return this.IlGuncelleField;
            }
            set {
                if ((this.IlGuncelleField.Equals(value) != true)) {
                    this.IlGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1768));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IlceGuncelle {
            get {
                return this.IlceGuncelleField;
            }
            set {
                if ((this.IlceGuncelleField.Equals(value) != true)) {
                    this.IlceGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1789));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IletisimdeGosterGuncelle {
            get {
                return this.IletisimdeGosterGuncelleField;
            }
            set {
                if ((this.IletisimdeGosterGuncelleField.Equals(value) != true)) {
                    this.IletisimdeGosterGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31469));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoGonderimLimitiGuncelle {
            get {
                return this.KargoGonderimLimitiGuncelleField;
            }
            set {
                if ((this.KargoGonderimLimitiGuncelleField.Equals(value) != true)) {
                    this.KargoGonderimLimitiGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31518));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LatitudeGuncelle {
            get {
                return this.LatitudeGuncelleField;
            }
            set {
                if ((this.LatitudeGuncelleField.Equals(value) != true)) {
                    this.LatitudeGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31573));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LongitudeGuncelle {
            get {
                return this.LongitudeGuncelleField;
            }
            set {
                if ((this.LongitudeGuncelleField.Equals(value) != true)) {
                    this.LongitudeGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31606));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MagazaKoduGuncelle {
            get {
                return this.MagazaKoduGuncelleField;
            }
            set {
                if ((this.MagazaKoduGuncelleField.Equals(value) != true)) {
                    this.MagazaKoduGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31641));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MagazaResimGuncelle {
            get {
                return this.MagazaResimGuncelleField;
            }
            set {
                if ((this.MagazaResimGuncelleField.Equals(value) != true)) {
                    this.MagazaResimGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31678));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailGuncelle {
            get {
                return this.MailGuncelleField;
            }
            set {
                if ((this.MailGuncelleField.Equals(value) != true)) {
                    this.MailGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1878));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SiparisAdimindaGosterGuncelle {
            get {
                return this.SiparisAdimindaGosterGuncelleField;
            }
            set {
                if ((this.SiparisAdimindaGosterGuncelleField.Equals(value) != true)) {
                    this.SiparisAdimindaGosterGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31717));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SiraGuncelle {
            get {
                return this.SiraGuncelleField;
            }
            set {
                if ((this.SiraGuncelleField.Equals(value) != true)) {
                    this.SiraGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31776));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TanimGuncelle {
            get {
                return this.TanimGuncelleField;
            }
            set {
                if ((this.TanimGuncelleField.Equals(value) != true)) {
                    this.TanimGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5436));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TelefonGuncelle {
            get {
                return this.TelefonGuncelleField;
            }
            set {
                if ((this.TelefonGuncelleField.Equals(value) != true)) {
                    this.TelefonGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2097));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TeslimatSaatiAktifGuncelle {
            get {
                return this.TeslimatSaatiAktifGuncelleField;
            }
            set {
                if ((this.TeslimatSaatiAktifGuncelleField.Equals(value) != true)) {
                    this.TeslimatSaatiAktifGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31801));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UlkeGuncelle {
            get {
                return this.UlkeGuncelleField;
            }
            set {
                if ((this.UlkeGuncelleField.Equals(value) != true)) {
                    this.UlkeGuncelleField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31854));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAgent {
            get {
                return this.UserAgentField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAgentField, value) != true)) {
                    this.UserAgentField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(16089));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="SetSiparisOdemeDurumRequest")]
    [System.SerializableAttribute()]
    public class SetSiparisOdemeDurumRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BilgiMailiGondermeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebOdemeDurumlari OdemeDurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OdemeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public SetSiparisOdemeDurumRequest() {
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
        public bool BilgiMailiGonderme {
            get {
                return this.BilgiMailiGondermeField;
            }
            set {
                if ((this.BilgiMailiGondermeField.Equals(value) != true)) {
                    this.BilgiMailiGondermeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31879));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebOdemeDurumlari OdemeDurum {
            get {
                return this.OdemeDurumField;
            }
            set {
                if ((this.OdemeDurumField.Equals(value) != true)) {
                    this.OdemeDurumField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(26745));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OdemeId {
            get {
                return this.OdemeIdField;
            }
            set {
                if ((this.OdemeIdField.Equals(value) != true)) {
                    this.OdemeIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31916));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisId {
            get {
                return this.SiparisIdField;
            }
            set {
                if ((this.SiparisIdField.Equals(value) != true)) {
                    this.SiparisIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(26980));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedHandler;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
