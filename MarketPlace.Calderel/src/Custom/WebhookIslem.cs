namespace MarketPlace.Calderel.Custom
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "WebhookIslem", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public enum WebhookIslem : int
    {
        [EnumMemberAttribute()]
        SiparisOlustu = 1,
        [EnumMemberAttribute()]
        KapidaOdemeTelefonlaOnay = 3,
        [EnumMemberAttribute()]
        UyeKayitOldu = 2,
        [EnumMemberAttribute()]
        UyeBilgileriGuncellendi = 4,
        [EnumMemberAttribute()]
        UyeAdresiEklendi = 5,
        [EnumMemberAttribute()]
        UyeAdresiGuncellendi = 6,
        [EnumMemberAttribute()]
        UyeAdresiSilindi = 7,
        [EnumMemberAttribute()]
        UyeIptalTalebindeBulundu = 8,
        [EnumMemberAttribute()]
        UyeFavoriUrunEkledi = 9,
        [EnumMemberAttribute()]
        UyeFavoriUrunSildi = 10,
        [EnumMemberAttribute()]
        UyeFiyatAlarmEkledi = 11,
        [EnumMemberAttribute()]
        UyeFiyatAlarmSildi = 12,
        [EnumMemberAttribute()]
        UyeDestekTalebiEkledi = 13,
        [EnumMemberAttribute()]
        UyeDestekTalebiCozuldu = 14,
        [EnumMemberAttribute()]
        UyeDestekTalebiCevaplandi = 15,
        [EnumMemberAttribute()]
        UyeHavaleBildirimiEkledi = 16,
        [EnumMemberAttribute()]
        CariOdemeEklendi = 17,
        [EnumMemberAttribute()]
        SiparisKargoyaVerildi = 18,
        [EnumMemberAttribute()]
        UrunEklendi = 19,
        [EnumMemberAttribute()]
        UrunGuncellendi = 20,
        [EnumMemberAttribute()]
        SiparisDurumuDegistirildi = 21,
        [EnumMemberAttribute()]
        UrunStokGuncellendi = 22,
        [EnumMemberAttribute()]
        SepeteUrunEklendi = 23,
        [EnumMemberAttribute()]
        SepettenUrunCikartildi = 24,
        [EnumMemberAttribute()]
        VaryasyonEklendi = 25,
        [EnumMemberAttribute()]
        VaryasyonGuncellendi = 26,
        [EnumMemberAttribute()]
        TopluUrunIslemiKartAktifGuncellendi = 27,
        [EnumMemberAttribute()]
        TopluUrunIslemiVaryasyonAktifGuncellendi = 28,
        [EnumMemberAttribute()]
        TopluUrunIslemiFiyatGuncellendi = 29,
        [EnumMemberAttribute()]
        TopluUrunIslemiStokGuncellendi = 30,
        [EnumMemberAttribute()]
        SiparisUrunDurumuDegistirildi = 31,
        [EnumMemberAttribute()]
        SiparisTeslimatAdresiDegistirildi = 32,
        [EnumMemberAttribute()]
        SiparisFaturaAdresiDegistirildi = 33,
    }
}
