using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [Serializable]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [KnownType(typeof(DeleteWebhookResponse))]
    [KnownType(typeof(SelectIadeOdemeListesiResponse))]
    [KnownType(typeof(SaveWebhookResponse))]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "WebServisResponse")]
    [KnownType(typeof(SelectWebhookResponse))]
    [KnownType(typeof(DeleteMailListResponse))]
    [KnownType(typeof(SelectMarketPlaceBilgiRespone))]
    [KnownType(typeof(GetDinamikFormDataResponse))]
    [KnownType(typeof(SelectOdemeBildirimiResponse))]
    [KnownType(typeof(SaveOdemeBildirimDurumResponse))]
    [KnownType(typeof(GetMenuResponse))]
    [KnownType(typeof(SaveMenuResponse))]
    [KnownType(typeof(DeleteMenuResponse))]
    [KnownType(typeof(GetMailListResponse))]
    [KnownType(typeof(SaveMailListResponse))]
    [KnownType(typeof(SelectBankaResponse))]
    [KnownType(typeof(SelectSilinenUyelerResponse))]
    public partial class WebServisResponse : IExtensibleDataObject, INotifyPropertyChanged
    {
        [OptionalField]
        private int ErrorCodeField;

        [OptionalField]
        private string ErrorMessageField;

        [OptionalField]
        private bool IsErrorField;

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember]
        public int ErrorCode
        {
            get
            {
                return ErrorCodeField;
            }
            set
            {
                if (!ErrorCodeField.Equals(value))
                {
                    ErrorCodeField = value;
                    RaisePropertyChanged("ErrorCode");
                }
            }
        }

        [DataMember]
        public string ErrorMessage
        {
            get
            {
                return ErrorMessageField;
            }
            set
            {
                if ((object)ErrorMessageField != value)
                {
                    ErrorMessageField = value;
                    RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [DataMember]
        public bool IsError
        {
            get
            {
                return IsErrorField;
            }
            set
            {
                if (!IsErrorField.Equals(value))
                {
                    IsErrorField = value;
                    RaisePropertyChanged("IsError");
                }
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
