namespace MarketPlace.Calderel.CalderelSiparisServis
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "EFaturaTuru", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public enum EFaturaTuru : int
    {
        [EnumMemberAttribute()]
        Satis = 1,
        [EnumMemberAttribute()]
        Iptal = 2,
        [EnumMemberAttribute()]
        Iade = 3,
    }
}
