using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.CalderelSiparisServis
{
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisiKargoyaGonderRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SiparisiKargoyaGonderRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoEntegrasyonIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MngMasrafkoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaketIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunDurumuIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SmsGonderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpsGonderiOncesiBildirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UpsPaketAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpsPaketTipiField;
        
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
        public int KargoEntegrasyonId
        {
            get
            {
                return this.KargoEntegrasyonIdField;
            }
            set
            {
                if ((this.KargoEntegrasyonIdField.Equals(value) != true))
                {
                    this.KargoEntegrasyonIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(29014));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MngMasrafkodu
        {
            get
            {
                return this.MngMasrafkoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MngMasrafkoduField, value) != true))
                {
                    this.MngMasrafkoduField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(29051));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaketId
        {
            get
            {
                return this.PaketIdField;
            }
            set
            {
                if ((this.PaketIdField.Equals(value) != true))
                {
                    this.PaketIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(29078));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisId
        {
            get
            {
                return this.SiparisIdField;
            }
            set
            {
                if ((this.SiparisIdField.Equals(value) != true))
                {
                    this.SiparisIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(26980));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisUrunDurumuId
        {
            get
            {
                return this.SiparisUrunDurumuIdField;
            }
            set
            {
                if ((this.SiparisUrunDurumuIdField.Equals(value) != true))
                {
                    this.SiparisUrunDurumuIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(29093));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmsGonder
        {
            get
            {
                return this.SmsGonderField;
            }
            set
            {
                if ((this.SmsGonderField.Equals(value) != true))
                {
                    this.SmsGonderField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(26173));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UpsGonderiOncesiBildir
        {
            get
            {
                return this.UpsGonderiOncesiBildirField;
            }
            set
            {
                if ((this.UpsGonderiOncesiBildirField.Equals(value) != true))
                {
                    this.UpsGonderiOncesiBildirField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(29132));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UpsPaketAdedi
        {
            get
            {
                return this.UpsPaketAdediField;
            }
            set
            {
                if ((this.UpsPaketAdediField.Equals(value) != true))
                {
                    this.UpsPaketAdediField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(29177));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpsPaketTipi
        {
            get
            {
                return this.UpsPaketTipiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UpsPaketTipiField, value) != true))
                {
                    this.UpsPaketTipiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(29204));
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
