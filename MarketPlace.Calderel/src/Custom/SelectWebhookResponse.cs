using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "SelectWebhookResponse")]
    [DebuggerStepThrough]
    public class SelectWebhookResponse : WebServisResponse
    {
        [OptionalField]
        private List<Webhook> WebhookListField;

        [DataMember]
        public List<Webhook> WebhookList
        {
            get
            {
                return WebhookListField;
            }
            set
            {
                if (WebhookListField != value)
                {
                    WebhookListField = value;
                    RaisePropertyChanged("WebhookList");
                }
            }
        }
    }
}
