using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough()]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "WebKampanyaKosul")]
    [Serializable()]
    public class WebKampanyaKosul : IExtensibleDataObject, INotifyPropertyChanged
    {

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> BankalarField;

        [OptionalField()]
        private System.Collections.Generic.List<string> BinNumaralariField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> BirlestirilebilirKampanyalarField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> EtiketlerField;

        [OptionalField()]
        private bool HediyeCekiIleKullanilabilirField;

        [OptionalField()]
        private bool IndirimliUrunlerdeGecerliField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> KategorilerField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> MarkalarField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> OdemeTipleriField;

        [OptionalField()]
        private System.Collections.Generic.List<int> TaksitlerField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> TedarikcilerField;

        [OptionalField()]
        private int TipField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaKosulUrun> UrunlerField;

        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> UyeGruplariField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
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
        public System.Collections.Generic.List<WebKampanyaIDTanim> Bankalar
        {
            get
            {
                return this.BankalarField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BankalarField, value) != true))
                {
                    this.BankalarField = value;
                    this.RaisePropertyChanged("Bankalar");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<string> BinNumaralari
        {
            get
            {
                return this.BinNumaralariField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BinNumaralariField, value) != true))
                {
                    this.BinNumaralariField = value;
                    this.RaisePropertyChanged("BinNumaralari");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> BirlestirilebilirKampanyalar
        {
            get
            {
                return this.BirlestirilebilirKampanyalarField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BirlestirilebilirKampanyalarField, value) != true))
                {
                    this.BirlestirilebilirKampanyalarField = value;
                    this.RaisePropertyChanged("BirlestirilebilirKampanyalar");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> Etiketler
        {
            get
            {
                return this.EtiketlerField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EtiketlerField, value) != true))
                {
                    this.EtiketlerField = value;
                    this.RaisePropertyChanged("Etiketler");
                }
            }
        }

        [DataMember()]
        public bool HediyeCekiIleKullanilabilir
        {
            get
            {
                return this.HediyeCekiIleKullanilabilirField;
            }
            set
            {
                if ((this.HediyeCekiIleKullanilabilirField.Equals(value) != true))
                {
                    this.HediyeCekiIleKullanilabilirField = value;
                    this.RaisePropertyChanged("HediyeCekiIleKullanilabilir");
                }
            }
        }

        [DataMember()]
        public bool IndirimliUrunlerdeGecerli
        {
            get
            {
                return this.IndirimliUrunlerdeGecerliField;
            }
            set
            {
                if ((this.IndirimliUrunlerdeGecerliField.Equals(value) != true))
                {
                    this.IndirimliUrunlerdeGecerliField = value;
                    this.RaisePropertyChanged("IndirimliUrunlerdeGecerli");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> Kategoriler
        {
            get
            {
                return this.KategorilerField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KategorilerField, value) != true))
                {
                    this.KategorilerField = value;
                    this.RaisePropertyChanged("Kategoriler");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> Markalar
        {
            get
            {
                return this.MarkalarField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MarkalarField, value) != true))
                {
                    this.MarkalarField = value;
                    this.RaisePropertyChanged("Markalar");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> OdemeTipleri
        {
            get
            {
                return this.OdemeTipleriField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OdemeTipleriField, value) != true))
                {
                    this.OdemeTipleriField = value;
                    this.RaisePropertyChanged("OdemeTipleri");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<int> Taksitler
        {
            get
            {
                return this.TaksitlerField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TaksitlerField, value) != true))
                {
                    this.TaksitlerField = value;
                    this.RaisePropertyChanged("Taksitler");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> Tedarikciler
        {
            get
            {
                return this.TedarikcilerField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TedarikcilerField, value) != true))
                {
                    this.TedarikcilerField = value;
                    this.RaisePropertyChanged("Tedarikciler");
                }
            }
        }

        [DataMember()]
        public int Tip
        {
            get
            {
                return this.TipField;
            }
            set
            {
                if ((this.TipField.Equals(value) != true))
                {
                    this.TipField = value;
                    this.RaisePropertyChanged("Tip");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaKosulUrun> Urunler
        {
            get
            {
                return this.UrunlerField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunlerField, value) != true))
                {
                    this.UrunlerField = value;
                    this.RaisePropertyChanged("Urunler");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> UyeGruplari
        {
            get
            {
                return this.UyeGruplariField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UyeGruplariField, value) != true))
                {
                    this.UyeGruplariField = value;
                    this.RaisePropertyChanged("UyeGruplari");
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

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough()]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "WebKampanyaSaatAraligi")]
    [Serializable()]
    public class WebKampanyaSaatAraligi : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private int BaslangicSaatiField;

        [OptionalField()]
        private int BitisSaatiField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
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
        public int BaslangicSaati
        {
            get
            {
                return this.BaslangicSaatiField;
            }
            set
            {
                if ((this.BaslangicSaatiField.Equals(value) != true))
                {
                    this.BaslangicSaatiField = value;
                    this.RaisePropertyChanged("BaslangicSaati");
                }
            }
        }

        [DataMember()]
        public int BitisSaati
        {
            get
            {
                return this.BitisSaatiField;
            }
            set
            {
                if ((this.BitisSaatiField.Equals(value) != true))
                {
                    this.BitisSaatiField = value;
                    this.RaisePropertyChanged("BitisSaati");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
