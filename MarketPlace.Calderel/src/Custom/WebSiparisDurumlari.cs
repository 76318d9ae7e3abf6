namespace MarketPlace.Calderel.Custom
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "WebSiparisDurumlari", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public enum WebSiparisDurumlari : int
    {
        [EnumMemberAttribute()]
        OnSiparis = 0,
        [EnumMemberAttribute()]
        OnayBekliyor = 1,
        [EnumMemberAttribute()]
        Onaylandi = 2,
        [EnumMemberAttribute()]
        OdemeBekliyor = 3,
        [EnumMemberAttribute()]
        Paketleniyor = 4,
        [EnumMemberAttribute()]
        TedarikEdiliyor = 5,
        [EnumMemberAttribute()]
        KargoyaVerildi = 6,
        [EnumMemberAttribute()]
        TeslimEdildi = 7,
        [EnumMemberAttribute()]
        Iptal = 8,
        [EnumMemberAttribute()]
        Iade = 9,
        [EnumMemberAttribute()]
        Silinmis = 10,
        [EnumMemberAttribute()]
        IadeTalepAlindi = 11,
        [EnumMemberAttribute()]
        IadeUlastiOdemeYapilacak = 12,
        [EnumMemberAttribute()]
        IadeOdemeYapildi = 13,
        [EnumMemberAttribute()]
        TeslimOncesiIptal = 14,
        [EnumMemberAttribute()]
        IptalTalebi = 15,
        [EnumMemberAttribute()]
        KismiIadeTalebi = 16,
        [EnumMemberAttribute()]
        KismiIadeYapildi = 17,
        [EnumMemberAttribute()]
        TeslimEdilemedi = 18,
    }
}
