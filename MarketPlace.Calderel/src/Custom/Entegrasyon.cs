using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [Serializable]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "Entegrasyon")]
    public class Entegrasyon : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string AlanDegerField;

        [OptionalField]
        private string DegerField;

        [OptionalField]
        private DateTime EklemeTarihiField;

        [OptionalField]
        private string EntegrasyonKoduField;

        [OptionalField]
        private string TabloAlanField;

        [OptionalField]
        private string TanimField;

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember]
        public string AlanDeger
        {
            get
            {
                return AlanDegerField;
            }
            set
            {
                if ((object)AlanDegerField != (object)value)
                {
                    AlanDegerField = value;
                    RaisePropertyChanged("AlanDeger");
                }
            }
        }

        [DataMember]
        public string Deger
        {
            get
            {
                return DegerField;
            }
            set
            {
                if ((object)DegerField != (object)value)
                {
                    DegerField = value;
                    RaisePropertyChanged("Deger");
                }
            }
        }

        [DataMember]
        public DateTime EklemeTarihi
        {
            get
            {
                return EklemeTarihiField;
            }
            set
            {
                if (!EklemeTarihiField.Equals(value))
                {
                    EklemeTarihiField = value;
                    RaisePropertyChanged("EklemeTarihi");
                }
            }
        }

        [DataMember]
        public string EntegrasyonKodu
        {
            get
            {
                return EntegrasyonKoduField;
            }
            set
            {
                if ((object)EntegrasyonKoduField != (object)value)
                {
                    EntegrasyonKoduField = value;
                    RaisePropertyChanged("EntegrasyonKodu");
                }
            }
        }

        [DataMember]
        public string TabloAlan
        {
            get
            {
                return TabloAlanField;
            }
            set
            {
                if ((object)TabloAlanField != (object)value)
                {
                    TabloAlanField = value;
                    RaisePropertyChanged("TabloAlan");
                }
            }
        }

        [DataMember]
        public string Tanim
        {
            get
            {
                return TanimField;
            }
            set
            {
                if ((object)TanimField != (object)value)
                {
                    TanimField = value;
                    RaisePropertyChanged("Tanim");
                }
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
