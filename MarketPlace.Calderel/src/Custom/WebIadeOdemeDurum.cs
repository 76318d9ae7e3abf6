namespace MarketPlace.Calderel.Custom
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "WebIadeOdemeDurum", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public enum WebIadeOdemeDurum : int
    {
        [EnumMemberAttribute()]
        Tumu = -1,
        [EnumMemberAttribute()]
        Odenmedi = 0,
        [EnumMemberAttribute()]
        Odendi = 1,
    }
}
