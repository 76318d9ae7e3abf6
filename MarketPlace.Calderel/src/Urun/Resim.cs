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
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "Resim")]
    [Serializable()]
    public class Resim : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private bool AktifField;

        [OptionalField()]
        private System.DateTime EklemeTarihiField;

        [OptionalField()]
        private int IDField;

        [OptionalField()]
        private string ResimAdiField;

        [OptionalField()]
        private int SiraField;

        [OptionalField()]
        private int UrunIDField;

        [OptionalField()]
        private int UrunKartiIDField;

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
        public bool Aktif
        {
            get
            {
                return this.AktifField;
            }
            set
            {
                if ((this.AktifField.Equals(value) != true))
                {
                    this.AktifField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(692));
                }
            }
        }

        [DataMember()]
        public System.DateTime EklemeTarihi
        {
            get
            {
                return this.EklemeTarihiField;
            }
            set
            {
                if ((this.EklemeTarihiField.Equals(value) != true))
                {
                    this.EklemeTarihiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3877));
                }
            }
        }

        [DataMember()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
                }
            }
        }

        [DataMember()]
        public string ResimAdi
        {
            get
            {
                return this.ResimAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ResimAdiField, value) != true))
                {
                    this.ResimAdiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3315));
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
        public int UrunID
        {
            get
            {
                return this.UrunIDField;
            }
            set
            {
                if ((this.UrunIDField.Equals(value) != true))
                {
                    this.UrunIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3824));
                }
            }
        }

        [DataMember()]
        public int UrunKartiID
        {
            get
            {
                return this.UrunKartiIDField;
            }
            set
            {
                if ((this.UrunKartiIDField.Equals(value) != true))
                {
                    this.UrunKartiIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3837));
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
