namespace MarketPlace.Calderel.CalderelSiparisServis
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "BLEnums.OdemeDurumlari", Namespace = "http://schemas.datacontract.org/2004/07/Calderel.BL")]
    public enum BLEnumsOdemeDurumlari : int
    {
        [EnumMemberAttribute()]
        OnayBekliyor = 0,
        [EnumMemberAttribute()]
        Onaylandi = 1,
        [EnumMemberAttribute()]
        Hatali = 2,
        [EnumMemberAttribute()]
        IadeEdilmis = 3,
        [EnumMemberAttribute()]
        IptalEdilmis = 4,
        [EnumMemberAttribute()]
        OdemeBekliyor = 5,
        [EnumMemberAttribute()]
        OdemeTalepEdildi = 6,
    }
}
