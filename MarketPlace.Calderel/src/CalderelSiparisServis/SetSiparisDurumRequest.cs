using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.CalderelSiparisServis
{
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetSiparisDurumRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisDurumlari DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailBilgilendirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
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
        public WebSiparisDurumlari Durum
        {
            get
            {
                return this.DurumField;
            }
            set
            {
                if ((this.DurumField.Equals(value) != true))
                {
                    this.DurumField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(21770));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipLink
        {
            get
            {
                return this.KargoTakipLinkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KargoTakipLinkField, value) != true))
                {
                    this.KargoTakipLinkField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(22638));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipNo
        {
            get
            {
                return this.KargoTakipNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KargoTakipNoField, value) != true))
                {
                    this.KargoTakipNoField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(22667));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailBilgilendir
        {
            get
            {
                return this.MailBilgilendirField;
            }
            set
            {
                if ((this.MailBilgilendirField.Equals(value) != true))
                {
                    this.MailBilgilendirField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(28825));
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
        public string SiparisNo
        {
            get
            {
                return this.SiparisNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SiparisNoField, value) != true))
                {
                    this.SiparisNoField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(21278));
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
