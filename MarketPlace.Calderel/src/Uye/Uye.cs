#pragma warning disable 1591

namespace MarketPlace.Calderel.Uye {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="Uye")]
    public class Uye : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CepTelefonuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CinsiyetIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DogumTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DuzenlemeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IlIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IlceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime IzinGuncellemeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KrediLimitiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailIzinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeslekField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MusteriKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OgrenimDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaPuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SifreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SmsIzinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SonGirisTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoyisimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeTuruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeTuruIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UyelikTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyelikTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyelikTipiIDField;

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
        public bool Aktif {
            get {
                return this.AktifField;
            }
            set {
                if ((this.AktifField.Equals(value) != true)) {
                    this.AktifField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(692));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CepTelefonu {
            get {
                return this.CepTelefonuField;
            }
            set {
                if ((object.ReferenceEquals(this.CepTelefonuField, value) != true)) {
                    this.CepTelefonuField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1270));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CinsiyetID {
            get {
                return this.CinsiyetIDField;
            }
            set {
                if ((this.CinsiyetIDField.Equals(value) != true)) {
                    this.CinsiyetIDField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1293));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DogumTarihi {
            get {
                return this.DogumTarihiField;
            }
            set {
                if ((this.DogumTarihiField.Equals(value) != true)) {
                    this.DogumTarihiField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1314));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DuzenlemeTarihi {
            get {
                return this.DuzenlemeTarihiField;
            }
            set {
                if ((this.DuzenlemeTarihiField.Equals(value) != true)) {
                    this.DuzenlemeTarihiField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1337));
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
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1368));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Il {
            get {
                return this.IlField;
            }
            set {
                if ((object.ReferenceEquals(this.IlField, value) != true)) {
                    this.IlField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1373));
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
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(865));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ilce {
            get {
                return this.IlceField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceField, value) != true)) {
                    this.IlceField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1378));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IlceID {
            get {
                return this.IlceIDField;
            }
            set {
                if ((this.IlceIDField.Equals(value) != true)) {
                    this.IlceIDField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(874));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Isim {
            get {
                return this.IsimField;
            }
            set {
                if ((object.ReferenceEquals(this.IsimField, value) != true)) {
                    this.IsimField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(590));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime IzinGuncellemeTarihi {
            get {
                return this.IzinGuncellemeTarihiField;
            }
            set {
                if ((this.IzinGuncellemeTarihiField.Equals(value) != true)) {
                    this.IzinGuncellemeTarihiField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1387));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KrediLimiti {
            get {
                return this.KrediLimitiField;
            }
            set {
                if ((this.KrediLimitiField.Equals(value) != true)) {
                    this.KrediLimitiField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1428));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mail {
            get {
                return this.MailField;
            }
            set {
                if ((object.ReferenceEquals(this.MailField, value) != true)) {
                    this.MailField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(546));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailIzin {
            get {
                return this.MailIzinField;
            }
            set {
                if ((this.MailIzinField.Equals(value) != true)) {
                    this.MailIzinField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(981));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Meslek {
            get {
                return this.MeslekField;
            }
            set {
                if ((object.ReferenceEquals(this.MeslekField, value) != true)) {
                    this.MeslekField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1451));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MusteriKodu {
            get {
                return this.MusteriKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MusteriKoduField, value) != true)) {
                    this.MusteriKoduField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(998));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OgrenimDurumu {
            get {
                return this.OgrenimDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.OgrenimDurumuField, value) != true)) {
                    this.OgrenimDurumuField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1464));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaPuan {
            get {
                return this.ParaPuanField;
            }
            set {
                if ((this.ParaPuanField.Equals(value) != true)) {
                    this.ParaPuanField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1491));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sifre {
            get {
                return this.SifreField;
            }
            set {
                if ((object.ReferenceEquals(this.SifreField, value) != true)) {
                    this.SifreField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(562));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmsIzin {
            get {
                return this.SmsIzinField;
            }
            set {
                if ((this.SmsIzinField.Equals(value) != true)) {
                    this.SmsIzinField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1021));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SonGirisTarihi {
            get {
                return this.SonGirisTarihiField;
            }
            set {
                if ((this.SonGirisTarihiField.Equals(value) != true)) {
                    this.SonGirisTarihiField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1508));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Soyisim {
            get {
                return this.SoyisimField;
            }
            set {
                if ((object.ReferenceEquals(this.SoyisimField, value) != true)) {
                    this.SoyisimField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1537));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefon {
            get {
                return this.TelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefonField, value) != true)) {
                    this.TelefonField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1098));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UyeTuru {
            get {
                return this.UyeTuruField;
            }
            set {
                if ((object.ReferenceEquals(this.UyeTuruField, value) != true)) {
                    this.UyeTuruField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1552));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeTuruID {
            get {
                return this.UyeTuruIDField;
            }
            set {
                if ((this.UyeTuruIDField.Equals(value) != true)) {
                    this.UyeTuruIDField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1567));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UyelikTarihi {
            get {
                return this.UyelikTarihiField;
            }
            set {
                if ((this.UyelikTarihiField.Equals(value) != true)) {
                    this.UyelikTarihiField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1586));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UyelikTipi {
            get {
                return this.UyelikTipiField;
            }
            set {
                if ((object.ReferenceEquals(this.UyelikTipiField, value) != true)) {
                    this.UyelikTipiField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1611));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UyelikTipiID {
            get {
                return this.UyelikTipiIDField;
            }
            set {
                if ((this.UyelikTipiIDField.Equals(value) != true)) {
                    this.UyelikTipiIDField = value;
                    this.RaisePropertyChanged(StringResources.StringPool.GetString(1632));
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
namespace StringResources {
    
    internal class StringPool {
        
        static StringPool() {
            if ((StringData == null)) {
                string resourceName = "TWFya2V0UGxhY2UuVGljaW1heCQ=";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                StringData = StreamDecryptor.Decrypt(97L, stream);
            }
        }
        static internal readonly byte[] StringData;
        
        static internal string GetString(int offset) {
            int value = 0;
            if (((StringData[offset] & 128) 
                        == 0)) {
                value = StringData[offset];
                offset = (offset + 1);
            }
            else {
                if (((StringData[offset] & 64) 
                            == 0)) {
                    value = ((StringData[offset] & -129) 
                                << 8);
                    value = (value | StringData[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    value = ((StringData[offset] & -193) 
                                << 24);
                    value = (value | (StringData[(offset + 1)] 
                                << 16));
                    value = (value | (StringData[(offset + 2)] 
                                << 8));
                    value = (value | StringData[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            if ((value < 1)) {
                return string.Empty;
            }
            string rv = System.Text.Encoding.Unicode.GetString(StringData, offset, value);
            return string.Intern(rv);
        }
    }
}
