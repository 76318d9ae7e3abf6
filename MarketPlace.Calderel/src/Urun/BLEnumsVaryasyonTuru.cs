namespace MarketPlace.Calderel.Urun
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BLEnums.VaryasyonTuru", Namespace="http://schemas.datacontract.org/2004/07/Calderel.BL")]
    public enum BLEnumsVaryasyonTuru : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Diger = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Renk = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Beden = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cinsiyet = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Malzeme = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Desen = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Durum = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sezın = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YasGrubu = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()] Ozellik = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()] Token = 10,
    }
}
