namespace MarketPlace.Calderel.Urun {
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Resim birleştirme sırasında ürün eşleştirme yapılacak alan
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="WebUrunResimEslestirmeTipi", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum WebUrunResimEslestirmeTipi : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Id = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StokKodu = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Barkod = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OzelAlan1 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OzelAlan2 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OzelAlan3 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OzelAlan4 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OzelAlan5 = 8,
    }
    
    /// <summary>
    /// Adres tipi
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="UrlType", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum UrlType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kategori = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Marka = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urun = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tedarikci = 4,
    }
    
    /// <summary>
    /// Ana ürün üzerinde döndürülecek fiyat seçimi
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunFiyatTipi", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum UrunFiyatTipi : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlisFiyati = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SatisFiyati = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndirimliFiyat = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat1 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat2 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat3 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat4 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat5 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat6 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat7 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat8 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat9 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat10 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat11 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat12 = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat13 = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat14 = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat15 = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat16 = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat17 = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat18 = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat19 = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyat20 = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PiyasaFiyati = 24,
    }
    
    /// <summary>
    /// Resim bilgilerinin çekilmesinde hangi ürünlerin alınacağını tanımlayan filtre.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunResimDurumu", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum UrunResimDurumu : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tumu = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resimli = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resimsiz = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()] VaryasyonVeUrunResmiOlanlar = 3,
        
        // Second names of Resimli that the product filters of the program use; on the wire they stay Resimli.
        ResimliUrun = 1,
        ResmiOlan = 1,
        ResmiOlanlar = 1,
    }
    
    /// <summary>
    /// Kind of a variation option; SECENEK_DEGERI marks an option whose SecenekDeger holds a value.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="URUN_OZELLIK_SECENEK_TIPI", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum URUN_OZELLIK_SECENEK_TIPI : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SECENEK_DEGERI = 1,
    }
}
