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
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "GetDinamikFormDataResponse")]
    [DebuggerStepThrough]
    public class GetDinamikFormDataResponse : WebServisResponse
    {
        [OptionalField]
        private List<DinamikFormData> FormDataListField;

        [DataMember]
        public List<DinamikFormData> FormDataList
        {
            get
            {
                return FormDataListField;
            }
            set
            {
                if (FormDataListField != value)
                {
                    FormDataListField = value;
                    RaisePropertyChanged("FormDataList");
                }
            }
        }
    }
}
