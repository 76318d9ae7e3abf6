using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.CalderelSiparisServis
{
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisUrunDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetSiparisUrunDurumRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BankaKomisyonuIadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurumIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IadeNedenIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IslemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoTutariIadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KartaIadeYapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunIDField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BankaKomisyonuIade
        {
            get
            {
                return this.BankaKomisyonuIadeField;
            }
            set
            {
                if ((this.BankaKomisyonuIadeField.Equals(value) != true))
                {
                    this.BankaKomisyonuIadeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(28856));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DurumID
        {
            get
            {
                return this.DurumIDField;
            }
            set
            {
                if ((this.DurumIDField.Equals(value) != true))
                {
                    this.DurumIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(28893));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IadeNedenID
        {
            get
            {
                return this.IadeNedenIDField;
            }
            set
            {
                if ((this.IadeNedenIDField.Equals(value) != true))
                {
                    this.IadeNedenIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(28908));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Islem
        {
            get
            {
                return this.IslemField;
            }
            set
            {
                if ((this.IslemField.Equals(value) != true))
                {
                    this.IslemField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(19591));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoTutariIade
        {
            get
            {
                return this.KargoTutariIadeField;
            }
            set
            {
                if ((this.KargoTutariIadeField.Equals(value) != true))
                {
                    this.KargoTutariIadeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(28931));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KartaIadeYap
        {
            get
            {
                return this.KartaIadeYapField;
            }
            set
            {
                if ((this.KartaIadeYapField.Equals(value) != true))
                {
                    this.KartaIadeYapField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(28962));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisID
        {
            get
            {
                return this.SiparisIDField;
            }
            set
            {
                if ((this.SiparisIDField.Equals(value) != true))
                {
                    this.SiparisIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(21207));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisUrunID
        {
            get
            {
                return this.SiparisUrunIDField;
            }
            set
            {
                if ((this.SiparisUrunIDField.Equals(value) != true))
                {
                    this.SiparisUrunIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(28987));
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
}
