namespace MarketPlace.Calderel.CalderelSiparisServis
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebMusteriHizmetleriDurum", Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum WebMusteriHizmetleriDurum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cozuldu = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bekliyor = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TekrarAranacak = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebOdemeDurumlari", Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum WebOdemeDurumlari : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnayBekliyor = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Onaylandi = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hatali = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IadeEdilmis = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IptalEdilmis = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisDurumlari", Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum WebSiparisDurumlari : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnSiparis = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnayBekliyor = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Onaylandi = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OdemeBekliyor = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paketleniyor = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TedarikEdiliyor = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KargoyaVerildi = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TeslimEdildi = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Iptal = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Iade = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Silinmis = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IadeTalepAlindi = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IadeUlastiOdemeYapilacak = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IadeOdemeYapildi = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TeslimOncesiIptal = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IptalTalebi = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KismiIadeTalebi = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KismiIadeYapildi = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TeslimEdilemedi = 18,
        
        // Statuses the program sets that the list above lacks; they continue its numbering.
        [System.Runtime.Serialization.EnumMemberAttribute()] Hazir = 19,
        [System.Runtime.Serialization.EnumMemberAttribute()] Hazirlaniyor = 20,
        [System.Runtime.Serialization.EnumMemberAttribute()] HazirlaniyorOdemeTamam = 21,
        [System.Runtime.Serialization.EnumMemberAttribute()] OnayVerildi = 22,
        [System.Runtime.Serialization.EnumMemberAttribute()] FaturaSonraKargoda = 23,
        [System.Runtime.Serialization.EnumMemberAttribute()] TeslimatadresiniKontrolEt = 24,
        [System.Runtime.Serialization.EnumMemberAttribute()] Tamamlandi = 25,
        [System.Runtime.Serialization.EnumMemberAttribute()] ComplatedOrder = 26,
        [System.Runtime.Serialization.EnumMemberAttribute()] PandingOrder = 27,
        [System.Runtime.Serialization.EnumMemberAttribute()] IptalSatici = 28,
        [System.Runtime.Serialization.EnumMemberAttribute()] IptalMusteriServis = 29,
        [System.Runtime.Serialization.EnumMemberAttribute()] TedarikEdmemeden_iade = 30,
        [System.Runtime.Serialization.EnumMemberAttribute()] Boyner_Beyaz_Market_Kargoya_Verildi = 31,
        [System.Runtime.Serialization.EnumMemberAttribute()] Boyner_Beyaz_Market_Teslim_Edildi = 32,
        [System.Runtime.Serialization.EnumMemberAttribute()] Boyner_Beyaz_Market_Tamamlandı = 33,
        
        // Second names that the order workers use for values above: the number comes from the
        // worker's own status switch, else from the value of the same meaning. Without EnumMember
        // they are written to the service under the first name.
        Beklemede = 0,
        Onaylandı = 2,
        PaketEditor = 4,
        SevkiyataHazirlaniyor = 4,
        Kargoya_Verildi = 4,
        Kargoda = 6,
        Kargolandı = 6,
        Teslim_Edildi = 6,
        PaketlendiYaziciBekliyorKargoyaVerilmedi = 6,
        KargoyaVerilmis = 7,
        Iptal_Edildi_Musteri = 7,
        KargoTeslimAlindi = 8,
        IptalEdildi = 8,
        iade = 9,
        IadeEdildi = 9,
        KismiIade = 17,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebUrunTipi", Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum WebUrunTipi : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urun = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HediyeKarti = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Poset = 2,
    }
}
