using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Urun
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "KombinUrun")]
    [Serializable()]
    public class KombinUrun : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private int IdField;

        [OptionalField()]
        private bool KombinUrunAktifField;

        [OptionalField()]
        private int KombinUrunKartiIdField;

        [OptionalField()]
        private string KombinUrunKartiTedarikciKoduField;

        [OptionalField()]
        private bool KombinUrunSatinAlinabilirField;

        [OptionalField()]
        private bool KombinUrunTopluSatinAlinabilirField;

        [OptionalField()]
        private int UrunKartiIdField;

        [OptionalField()]
        private string UrunKartiTedarikciKoduField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public int Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                if ((this.IdField.Equals(value) != true))
                {
                    this.IdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2531));
                }
            }
        }

        [DataMember()]
        public bool KombinUrunAktif
        {
            get
            {
                return this.KombinUrunAktifField;
            }
            set
            {
                if ((this.KombinUrunAktifField.Equals(value) != true))
                {
                    this.KombinUrunAktifField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3902));
                }
            }
        }

        [DataMember()]
        public int KombinUrunKartiId
        {
            get
            {
                return this.KombinUrunKartiIdField;
            }
            set
            {
                if ((this.KombinUrunKartiIdField.Equals(value) != true))
                {
                    this.KombinUrunKartiIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3933));
                }
            }
        }

        [DataMember()]
        public string KombinUrunKartiTedarikciKodu
        {
            get
            {
                return this.KombinUrunKartiTedarikciKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KombinUrunKartiTedarikciKoduField, value) != true))
                {
                    this.KombinUrunKartiTedarikciKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3968));
                }
            }
        }

        [DataMember()]
        public bool KombinUrunSatinAlinabilir
        {
            get
            {
                return this.KombinUrunSatinAlinabilirField;
            }
            set
            {
                if ((this.KombinUrunSatinAlinabilirField.Equals(value) != true))
                {
                    this.KombinUrunSatinAlinabilirField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4025));
                }
            }
        }

        [DataMember()]
        public bool KombinUrunTopluSatinAlinabilir
        {
            get
            {
                return this.KombinUrunTopluSatinAlinabilirField;
            }
            set
            {
                if ((this.KombinUrunTopluSatinAlinabilirField.Equals(value) != true))
                {
                    this.KombinUrunTopluSatinAlinabilirField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4076));
                }
            }
        }

        [DataMember()]
        public int UrunKartiId
        {
            get
            {
                return this.UrunKartiIdField;
            }
            set
            {
                if ((this.UrunKartiIdField.Equals(value) != true))
                {
                    this.UrunKartiIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4137));
                }
            }
        }

        [DataMember()]
        public string UrunKartiTedarikciKodu
        {
            get
            {
                return this.UrunKartiTedarikciKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunKartiTedarikciKoduField, value) != true))
                {
                    this.UrunKartiTedarikciKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4160));
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #pragma warning restore 1591
}
