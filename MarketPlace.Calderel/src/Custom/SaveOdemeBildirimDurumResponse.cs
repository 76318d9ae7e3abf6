using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "SaveOdemeBildirimDurumResponse")]
    public class SaveOdemeBildirimDurumResponse : WebServisResponse
    {
    }
}
