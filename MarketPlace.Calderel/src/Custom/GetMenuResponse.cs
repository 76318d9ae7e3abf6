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
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "GetMenuResponse")]
    public class GetMenuResponse : WebServisResponse
    {
        [OptionalField]
        private List<WebMenu> MenulerField;
        
        [DataMember]
        public List<WebMenu> Menuler
        {
            get
            {
                return MenulerField;
            }
            set
            {
                if (MenulerField != value)
                {
                    MenulerField = value;
                    RaisePropertyChanged("Menuler");
                }
            }
        }
    }
}
