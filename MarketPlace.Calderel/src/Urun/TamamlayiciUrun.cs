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
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "TamamlayiciUrun")]
    [Serializable()]
    public class TamamlayiciUrun : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private double AdetField;

        [OptionalField()]
        private int IdField;

        [OptionalField()]
        private int SiraField;

        [OptionalField()]
        private int TamamlayiciUrunIdField;

        [OptionalField()]
        private int TamamlayiciUrunKartiIdField;

        [OptionalField()]
        private string TamamlayiciUrunKartiTedarikciKoduField;

        [OptionalField()]
        private string TamamlayiciUrunTedarikciKoduField;

        [OptionalField()]
        private int UrunIdField;

        [OptionalField()]
        private int UrunKartiIdField;

        [OptionalField()]
        private string UrunKartiTedarikciKoduField;

        [OptionalField()]
        private string UrunTedarikciKoduField;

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
        public double Adet
        {
            get
            {
                return this.AdetField;
            }
            set
            {
                if ((this.AdetField.Equals(value) != true))
                {
                    this.AdetField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4205));
                }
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
        public int Sira
        {
            get
            {
                return this.SiraField;
            }
            set
            {
                if ((this.SiraField.Equals(value) != true))
                {
                    this.SiraField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2839));
                }
            }
        }

        [DataMember()]
        public int TamamlayiciUrunId
        {
            get
            {
                return this.TamamlayiciUrunIdField;
            }
            set
            {
                if ((this.TamamlayiciUrunIdField.Equals(value) != true))
                {
                    this.TamamlayiciUrunIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4214));
                }
            }
        }

        [DataMember()]
        public int TamamlayiciUrunKartiId
        {
            get
            {
                return this.TamamlayiciUrunKartiIdField;
            }
            set
            {
                if ((this.TamamlayiciUrunKartiIdField.Equals(value) != true))
                {
                    this.TamamlayiciUrunKartiIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4249));
                }
            }
        }

        [DataMember()]
        public string TamamlayiciUrunKartiTedarikciKodu
        {
            get
            {
                return this.TamamlayiciUrunKartiTedarikciKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TamamlayiciUrunKartiTedarikciKoduField, value) != true))
                {
                    this.TamamlayiciUrunKartiTedarikciKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4294));
                }
            }
        }

        [DataMember()]
        public string TamamlayiciUrunTedarikciKodu
        {
            get
            {
                return this.TamamlayiciUrunTedarikciKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TamamlayiciUrunTedarikciKoduField, value) != true))
                {
                    this.TamamlayiciUrunTedarikciKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4361));
                }
            }
        }

        [DataMember()]
        public int UrunId
        {
            get
            {
                return this.UrunIdField;
            }
            set
            {
                if ((this.UrunIdField.Equals(value) != true))
                {
                    this.UrunIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4418));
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

        [DataMember()]
        public string UrunTedarikciKodu
        {
            get
            {
                return this.UrunTedarikciKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunTedarikciKoduField, value) != true))
                {
                    this.UrunTedarikciKoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4431));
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
