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
    [DataContractAttribute(Name="WebKampanyaHediyeUrunBilgisi", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebKampanyaHediyeUrunBilgisi : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> EtiketlerField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> KategorilerField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> MarkalarField;
        
        [OptionalField()]
        private bool OtomatikSepeteEkleField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaIDTanim> TedarikcilerField;
        
        [OptionalField()]
        private int UrunAdediField;
        
        [OptionalField()]
        private System.Collections.Generic.List<WebKampanyaHediyeUrun> UrunlerField;
        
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
        public System.Collections.Generic.List<WebKampanyaIDTanim> Etiketler {
            get {
                return this.EtiketlerField;
            }
            set {
                if ((object.ReferenceEquals(this.EtiketlerField, value) != true)) {
                    this.EtiketlerField = value;
                    this.RaisePropertyChanged("Etiketler");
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
        public bool OtomatikSepeteEkle {
            get {
                return this.OtomatikSepeteEkleField;
            }
            set {
                if ((this.OtomatikSepeteEkleField.Equals(value) != true)) {
                    this.OtomatikSepeteEkleField = value;
                    this.RaisePropertyChanged("OtomatikSepeteEkle");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<WebKampanyaIDTanim> Tedarikciler {
            get {
                return this.TedarikcilerField;
            }
            set {
                if ((object.ReferenceEquals(this.TedarikcilerField, value) != true)) {
                    this.TedarikcilerField = value;
                    this.RaisePropertyChanged("Tedarikciler");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int UrunAdedi {
            get {
                return this.UrunAdediField;
            }
            set {
                if ((this.UrunAdediField.Equals(value) != true)) {
                    this.UrunAdediField = value;
                    this.RaisePropertyChanged("UrunAdedi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<WebKampanyaHediyeUrun> Urunler {
            get {
                return this.UrunlerField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunlerField, value) != true)) {
                    this.UrunlerField = value;
                    this.RaisePropertyChanged("Urunler");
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
