using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [Serializable]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "SelectMarketPlaceBilgiRespone")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class SelectMarketPlaceBilgiRespone : WebServisResponse
    {
        [OptionalField]
        private List<SiparisMarketplaceBilgi> MarketPlaceBilgiListField;

        [DataMember]
        public List<SiparisMarketplaceBilgi> MarketPlaceBilgiList
        {
            get
            {
                return MarketPlaceBilgiListField;
            }
            set
            {
                if (MarketPlaceBilgiListField != value)
                {
                    MarketPlaceBilgiListField = value;
                    RaisePropertyChanged("MarketPlaceBilgiList");
                }
            }
        }
    }
}
