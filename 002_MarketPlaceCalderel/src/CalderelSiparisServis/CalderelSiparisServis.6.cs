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
