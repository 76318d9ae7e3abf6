using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace MarketPlace.Calderel.Custom
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="WebKampanyaHediyeCeki", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebKampanyaHediyeCeki : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private bool BaskaKampanyalarlaBilestirilebilirField;
        
        [OptionalField()]
        private int BaslamaSuresiField;
        
        [OptionalField()]
        private System.DateTime BaslangicTarihiField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> BirlestirilebilirKampanyalarField;
        
        [OptionalField()]
        private System.DateTime BitisTarihiField;
        
        [OptionalField()]
        private int GecerliOlduguSureField;
        
        [OptionalField()]
        private bool IndirimliUrunleKullanilabilirField;
        
        [OptionalField()]
        private double IslemDegeriField;
        
        [OptionalField()]
        private int IslemTipiField;
        
        [OptionalField()]
        private bool KargoIndirimiField;
        
        [OptionalField()]
        private bool KargoUcretsizField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> KategorilerField;
        
        [OptionalField()]
        private int KullanimSayisiField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> MarkalarField;
        
        [OptionalField()]
        private double MinimumSepetTutariField;
        
        [OptionalField()]
        private bool SiparisTarihineGoreOlusturField;
        
        [OptionalField()]
        private int UyeMaksKullanimSayisiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool BaskaKampanyalarlaBilestirilebilir {
            get {
                return this.BaskaKampanyalarlaBilestirilebilirField;
            }
            set {
                if ((this.BaskaKampanyalarlaBilestirilebilirField.Equals(value) != true)) {
                    this.BaskaKampanyalarlaBilestirilebilirField = value;
                    this.RaisePropertyChanged("BaskaKampanyalarlaBilestirilebilir");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int BaslamaSuresi {
            get {
                return this.BaslamaSuresiField;
            }
            set {
                if ((this.BaslamaSuresiField.Equals(value) != true)) {
                    this.BaslamaSuresiField = value;
                    this.RaisePropertyChanged("BaslamaSuresi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime BaslangicTarihi {
            get {
                return this.BaslangicTarihiField;
            }
            set {
                if ((this.BaslangicTarihiField.Equals(value) != true)) {
                    this.BaslangicTarihiField = value;
                    this.RaisePropertyChanged("BaslangicTarihi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> BirlestirilebilirKampanyalar {
            get {
                return this.BirlestirilebilirKampanyalarField;
            }
            set {
                if ((object.ReferenceEquals(this.BirlestirilebilirKampanyalarField, value) != true)) {
                    this.BirlestirilebilirKampanyalarField = value;
                    this.RaisePropertyChanged("BirlestirilebilirKampanyalar");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime BitisTarihi {
            get {
                return this.BitisTarihiField;
            }
            set {
                if ((this.BitisTarihiField.Equals(value) != true)) {
                    this.BitisTarihiField = value;
                    this.RaisePropertyChanged("BitisTarihi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int GecerliOlduguSure {
            get {
                return this.GecerliOlduguSureField;
            }
            set {
                if ((this.GecerliOlduguSureField.Equals(value) != true)) {
                    this.GecerliOlduguSureField = value;
                    this.RaisePropertyChanged("GecerliOlduguSure");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool IndirimliUrunleKullanilabilir {
            get {
                return this.IndirimliUrunleKullanilabilirField;
            }
            set {
                if ((this.IndirimliUrunleKullanilabilirField.Equals(value) != true)) {
                    this.IndirimliUrunleKullanilabilirField = value;
                    this.RaisePropertyChanged("IndirimliUrunleKullanilabilir");
                }
            }
        }
        
        [DataMemberAttribute()]
        public double IslemDegeri {
            get {
                return this.IslemDegeriField;
            }
            set {
                if ((this.IslemDegeriField.Equals(value) != true)) {
                    this.IslemDegeriField = value;
                    this.RaisePropertyChanged("IslemDegeri");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int IslemTipi {
            get {
                return this.IslemTipiField;
            }
            set {
                if ((this.IslemTipiField.Equals(value) != true)) {
                    this.IslemTipiField = value;
                    this.RaisePropertyChanged("IslemTipi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool KargoIndirimi {
            get {
                return this.KargoIndirimiField;
            }
            set {
                if ((this.KargoIndirimiField.Equals(value) != true)) {
                    this.KargoIndirimiField = value;
                    this.RaisePropertyChanged("KargoIndirimi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool KargoUcretsiz {
            get {
                return this.KargoUcretsizField;
            }
            set {
                if ((this.KargoUcretsizField.Equals(value) != true)) {
                    this.KargoUcretsizField = value;
                    this.RaisePropertyChanged("KargoUcretsiz");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> Kategoriler {
            get {
                return this.KategorilerField;
            }
            set {
                if ((object.ReferenceEquals(this.KategorilerField, value) != true)) {
                    this.KategorilerField = value;
                    this.RaisePropertyChanged("Kategoriler");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int KullanimSayisi {
            get {
                return this.KullanimSayisiField;
            }
            set {
                if ((this.KullanimSayisiField.Equals(value) != true)) {
                    this.KullanimSayisiField = value;
                    this.RaisePropertyChanged("KullanimSayisi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> Markalar {
            get {
                return this.MarkalarField;
            }
            set {
                if ((object.ReferenceEquals(this.MarkalarField, value) != true)) {
                    this.MarkalarField = value;
                    this.RaisePropertyChanged("Markalar");
                }
            }
        }
        
        [DataMemberAttribute()]
        public double MinimumSepetTutari {
            get {
                return this.MinimumSepetTutariField;
            }
            set {
                if ((this.MinimumSepetTutariField.Equals(value) != true)) {
                    this.MinimumSepetTutariField = value;
                    this.RaisePropertyChanged("MinimumSepetTutari");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool SiparisTarihineGoreOlustur {
            get {
                return this.SiparisTarihineGoreOlusturField;
            }
            set {
                if ((this.SiparisTarihineGoreOlusturField.Equals(value) != true)) {
                    this.SiparisTarihineGoreOlusturField = value;
                    this.RaisePropertyChanged("SiparisTarihineGoreOlustur");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int UyeMaksKullanimSayisi {
            get {
                return this.UyeMaksKullanimSayisiField;
            }
            set {
                if ((this.UyeMaksKullanimSayisiField.Equals(value) != true)) {
                    this.UyeMaksKullanimSayisiField = value;
                    this.RaisePropertyChanged("UyeMaksKullanimSayisi");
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
