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
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "SelectSilinenUyelerResponse")]
    [DebuggerStepThrough]
    public class SelectSilinenUyelerResponse : WebServisResponse
    {
        [OptionalField]
        private List<SilinenUye> SilinenUyeListField;

        [DataMember]
        public List<SilinenUye> SilinenUyeList
        {
            get
            {
                return SilinenUyeListField;
            }
            set
            {
                if (SilinenUyeListField != value)
                {
                    SilinenUyeListField = value;
                    RaisePropertyChanged("SilinenUyeList");
                }
            }
        }
    }
}
