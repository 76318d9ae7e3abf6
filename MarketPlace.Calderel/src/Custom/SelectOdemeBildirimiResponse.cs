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
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "SelectOdemeBildirimiResponse")]
    public class SelectOdemeBildirimiResponse : WebServisResponse
    {
        [OptionalField]
        private List<OdemeBildirim> OdemeBildirimiListField;

        [DataMember]
        public List<OdemeBildirim> OdemeBildirimiList
        {
            get
            {
                return OdemeBildirimiListField;
            }
            set
            {
                if (OdemeBildirimiListField != value)
                {
                    OdemeBildirimiListField = value;
                    RaisePropertyChanged("OdemeBildirimiList");
                }
            }
        }
    }
}
