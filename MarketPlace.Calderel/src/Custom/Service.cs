using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Custom
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KargoIlce", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class KargoIlce : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject eDServisAyalariField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ILIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TanimField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.eDServisAyalariField;
            }
            set {
                this.eDServisAyalariField = value;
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ILID {
            get {
                return this.ILIDField;
            }
            set {
                if ((this.ILIDField.Equals(value) != true)) {
                    this.ILIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34827));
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

        /// <param name="propertyName">Değeri değişen özelliğin adı.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KargoFirma", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class KargoFirma : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject eDServisAyalariField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TanimField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.eDServisAyalariField;
            }
            set {
                this.eDServisAyalariField = value;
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
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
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

        /// <param name="propertyName">Değeri değişen özelliğin adı.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebIadeTalepSelectRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebIadeTalepSelectRequest : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject eDServisAyalariField;
        
        [System.Runtime.Serialization.OptionalField()]
        private IadeTalepFiltre FiltreField;
        
        [System.Runtime.Serialization.OptionalField()]
        private WebServisSayfalama SayfalamaField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.eDServisAyalariField;
            }
            set {
                this.eDServisAyalariField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IadeTalepFiltre Filtre {
            get {
                return this.FiltreField;
            }
            set {
                if ((object.ReferenceEquals(this.FiltreField, value) != true)) {
                    this.FiltreField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34836));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebServisSayfalama Sayfalama {
            get {
                return this.SayfalamaField;
            }
            set {
                if ((object.ReferenceEquals(this.SayfalamaField, value) != true)) {
                    this.SayfalamaField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34849));
                }
            }
        }

        /// <param name="propertyName">Değeri değişen özelliğin adı.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebServisSayfalama", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebServisSayfalama : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject eDServisAyalariField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int KayitSayisiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SayfaNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SiralamaDegeriField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SiralamaYonuField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.eDServisAyalariField;
            }
            set {
                this.eDServisAyalariField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KayitSayisi {
            get {
                return this.KayitSayisiField;
            }
            set {
                if ((this.KayitSayisiField.Equals(value) != true)) {
                    this.KayitSayisiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1178));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SayfaNo {
            get {
                return this.SayfaNoField;
            }
            set {
                if ((this.SayfaNoField.Equals(value) != true)) {
                    this.SayfaNoField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1201));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaDegeri {
            get {
                return this.SiralamaDegeriField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaDegeriField, value) != true)) {
                    this.SiralamaDegeriField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1216));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaYonu {
            get {
                return this.SiralamaYonuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaYonuField, value) != true)) {
                    this.SiralamaYonuField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1245));
                }
            }
        }

        /// <param name="propertyName">Değeri değişen özelliğin adı.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
