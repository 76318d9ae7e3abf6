using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [Serializable]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "GetMailListResponse")]
    public class GetMailListResponse : WebServisResponse
    {
        [OptionalField]
        private List<GetMailListModel> MailListesiField;

        [DataMember]
        public List<GetMailListModel> MailListesi
        {
            get
            {
                return MailListesiField;
            }
            set
            {
                if (MailListesiField != value)
                {
                    MailListesiField = value;
                    RaisePropertyChanged("MailListesi");
                }
            }
        }
    }
}
