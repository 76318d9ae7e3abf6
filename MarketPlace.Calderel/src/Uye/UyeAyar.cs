#pragma warning disable 1591

namespace MarketPlace.Calderel.Uye {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UyeAyar")]
    public class UyeAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CepTelefonuGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CinsiyetGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DogumTarihiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IlGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IlceGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsimGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KrediLimitiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailIzinGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MeslekGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MusteriKoduGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SifreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<UyeSifreKaydetmeTuru> SifreKaydetmeTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SmsIzinGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TelefonGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyelikTarihiGuncelleField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        public bool CepTelefonuGuncelle {
            get {
                return this.CepTelefonuGuncelleField;
            }
            set {
                if ((this.CepTelefonuGuncelleField.Equals(value) != true)) {
                    this.CepTelefonuGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1657));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CinsiyetGuncelle {
            get {
                return this.CinsiyetGuncelleField;
            }
            set {
                if ((this.CinsiyetGuncelleField.Equals(value) != true)) {
                    this.CinsiyetGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1696));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DogumTarihiGuncelle {
            get {
                return this.DogumTarihiGuncelleField;
            }
            set {
                if ((this.DogumTarihiGuncelleField.Equals(value) != true)) {
                    this.DogumTarihiGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1729));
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
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1768));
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
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1789));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsimGuncelle {
            get {
                return this.IsimGuncelleField;
            }
            set {
                if ((this.IsimGuncelleField.Equals(value) != true)) {
                    this.IsimGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1814));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KrediLimitiGuncelle {
            get {
                return this.KrediLimitiGuncelleField;
            }
            set {
                if ((this.KrediLimitiGuncelleField.Equals(value) != true)) {
                    this.KrediLimitiGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1839));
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
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1878));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailIzinGuncelle {
            get {
                return this.MailIzinGuncelleField;
            }
            set {
                if ((this.MailIzinGuncelleField.Equals(value) != true)) {
                    this.MailIzinGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1903));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MeslekGuncelle {
            get {
                return this.MeslekGuncelleField;
            }
            set {
                if ((this.MeslekGuncelleField.Equals(value) != true)) {
                    this.MeslekGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1936));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MusteriKoduGuncelle {
            get {
                return this.MusteriKoduGuncelleField;
            }
            set {
                if ((this.MusteriKoduGuncelleField.Equals(value) != true)) {
                    this.MusteriKoduGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1965));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SifreGuncelle {
            get {
                return this.SifreGuncelleField;
            }
            set {
                if ((this.SifreGuncelleField.Equals(value) != true)) {
                    this.SifreGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(2004));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<UyeSifreKaydetmeTuru> SifreKaydetmeTuru {
            get {
                return this.SifreKaydetmeTuruField;
            }
            set {
                if ((this.SifreKaydetmeTuruField.Equals(value) != true)) {
                    this.SifreKaydetmeTuruField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(2031));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmsIzinGuncelle {
            get {
                return this.SmsIzinGuncelleField;
            }
            set {
                if ((this.SmsIzinGuncelleField.Equals(value) != true)) {
                    this.SmsIzinGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(2066));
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
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(2097));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyelikTarihiGuncelle {
            get {
                return this.UyelikTarihiGuncelleField;
            }
            set {
                if ((this.UyelikTarihiGuncelleField.Equals(value) != true)) {
                    this.UyelikTarihiGuncelleField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(2128));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current;
                current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current;
                current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
