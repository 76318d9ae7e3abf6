namespace MarketPlace.Calderel.Uye {
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Fiyatın ilgili üye tipi fiyatı mı yoksa satış fiyatına göre ne oranda indirim olduğu mu bilgisini barındırmasını sağlar.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="FiyatTuru", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FiyatTuru : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SatisFiyati = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyati1 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyati2 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyati3 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyati4 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UyeTipiFiyati5 = 5,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ParaPuanGuncelleIslemTipi", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ParaPuanGuncelleIslemTipi : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ekle = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cikar = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UyeSifreKaydetmeTuru", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum UyeSifreKaydetmeTuru : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Plain = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hash = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Uye.IUyeServis")]
    public interface IUyeServis {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/GirisYap", ReplyAction="http://tempuri.org/IUyeServis/GirisYapResponse")]
        UyeGirisiSonuc GirisYap(UyeGirisi ug);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/GirisYap", ReplyAction="http://tempuri.org/IUyeServis/GirisYapResponse")]
        System.Threading.Tasks.Task<UyeGirisiSonuc> GirisYapAsync(UyeGirisi ug);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeler", ReplyAction="http://tempuri.org/IUyeServis/SelectUyelerResponse")]
        Uye[] SelectUyeler(string UyeKodu, UyeFiltre filtre, UyeSayfalama sayfalama);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeler", ReplyAction="http://tempuri.org/IUyeServis/SelectUyelerResponse")]
        System.Threading.Tasks.Task<Uye[]> SelectUyelerAsync(string UyeKodu, UyeFiltre filtre, UyeSayfalama sayfalama);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeIdByMailOrTel", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeIdByMailOrTelResponse")]
        int[] SelectUyeIdByMailOrTel(string UyeKodu, string uyeMail, string tel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeIdByMailOrTel", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeIdByMailOrTelResponse")]
        System.Threading.Tasks.Task<int[]> SelectUyeIdByMailOrTelAsync(string UyeKodu, string uyeMail, string tel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SaveUye", ReplyAction="http://tempuri.org/IUyeServis/SaveUyeResponse")]
        int SaveUye(string UyeKodu, Uye u, UyeAyar ayar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SaveUye", ReplyAction="http://tempuri.org/IUyeServis/SaveUyeResponse")]
        System.Threading.Tasks.Task<int> SaveUyeAsync(string UyeKodu, Uye u, UyeAyar ayar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeAdres", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeAdresResponse")]
        UyeAdres[] SelectUyeAdres(string UyeKodu, int adresId, int uyeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeAdres", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeAdresResponse")]
        System.Threading.Tasks.Task<UyeAdres[]> SelectUyeAdresAsync(string UyeKodu, int adresId, int uyeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SaveUyeAdres", ReplyAction="http://tempuri.org/IUyeServis/SaveUyeAdresResponse")]
        int SaveUyeAdres(string UyeKodu, UyeAdres adres);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SaveUyeAdres", ReplyAction="http://tempuri.org/IUyeServis/SaveUyeAdresResponse")]
        System.Threading.Tasks.Task<int> SaveUyeAdresAsync(string UyeKodu, UyeAdres adres);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeTuru", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeTuruResponse")]
        UyeTuru[] SelectUyeTuru(string UyeKodu, int uyeTuruId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeTuru", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeTuruResponse")]
        System.Threading.Tasks.Task<UyeTuru[]> SelectUyeTuruAsync(string UyeKodu, int uyeTuruId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SaveUyeTuru", ReplyAction="http://tempuri.org/IUyeServis/SaveUyeTuruResponse")]
        int SaveUyeTuru(string UyeKodu, UyeTuru u);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SaveUyeTuru", ReplyAction="http://tempuri.org/IUyeServis/SaveUyeTuruResponse")]
        System.Threading.Tasks.Task<int> SaveUyeTuruAsync(string UyeKodu, UyeTuru u);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/DeleteUye", ReplyAction="http://tempuri.org/IUyeServis/DeleteUyeResponse")]
        UyeSilResponse DeleteUye(string UyeKodu, int uyeId, string mailAdresi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/DeleteUye", ReplyAction="http://tempuri.org/IUyeServis/DeleteUyeResponse")]
        System.Threading.Tasks.Task<UyeSilResponse> DeleteUyeAsync(string UyeKodu, int uyeId, string mailAdresi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeIzinGecmisi", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeIzinGecmisiResponse")]
        UyeIzinGecmisiResponse SelectUyeIzinGecmisi(string UyeKodu, UyeIzinGecmisiFiltre filtre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/SelectUyeIzinGecmisi", ReplyAction="http://tempuri.org/IUyeServis/SelectUyeIzinGecmisiResponse")]
        System.Threading.Tasks.Task<UyeIzinGecmisiResponse> SelectUyeIzinGecmisiAsync(string UyeKodu, UyeIzinGecmisiFiltre filtre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/UpdateUyeIzin", ReplyAction="http://tempuri.org/IUyeServis/UpdateUyeIzinResponse")]
        UpdateUyeIzinResponse UpdateUyeIzin(string UyeKodu, UpdateUyeIzinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/UpdateUyeIzin", ReplyAction="http://tempuri.org/IUyeServis/UpdateUyeIzinResponse")]
        System.Threading.Tasks.Task<UpdateUyeIzinResponse> UpdateUyeIzinAsync(string UyeKodu, UpdateUyeIzinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/ParaPuanGucelle", ReplyAction="http://tempuri.org/IUyeServis/ParaPuanGucelleResponse")]
        ParaPuanGuncelleResponse ParaPuanGucelle(string UyeKodu, ParaPuanGuncelleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUyeServis/ParaPuanGucelle", ReplyAction="http://tempuri.org/IUyeServis/ParaPuanGucelleResponse")]
        System.Threading.Tasks.Task<ParaPuanGuncelleResponse> ParaPuanGucelleAsync(string UyeKodu, ParaPuanGuncelleRequest request);
    }
}
