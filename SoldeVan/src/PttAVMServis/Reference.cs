namespace SoldeVan.PttAVMServis {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PttAVMServis.IService")]
    public interface IService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/KullaniciTedarikciBilgisiGetir", ReplyAction="http://tempuri.org/IService/KullaniciTedarikciBilgisiGetirResponse")]
        Tedarikci KullaniciTedarikciBilgisiGetir();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/KullaniciTedarikciBilgisiGetir", ReplyAction="http://tempuri.org/IService/KullaniciTedarikciBilgisiGetirResponse")]
        System.Threading.Tasks.Task<Tedarikci> KullaniciTedarikciBilgisiGetirAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokKontrolListesi", ReplyAction="http://tempuri.org/IService/StokKontrolListesiResponse")]
        List<StokKontrolDetay> StokKontrolListesi(int ShopId, int SearchKategoriId, int SearchAltKategoriId, string SearchUrunAdi, string SearchBarkod, int SearchAktifPasif, int SearchMevcut, int SearchTedarikciKategoriId, string SearchYeniKategoriId, int SearchPage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokKontrolListesi", ReplyAction="http://tempuri.org/IService/StokKontrolListesiResponse")]
        System.Threading.Tasks.Task<List<StokKontrolDetay>> StokKontrolListesiAsync(int ShopId, int SearchKategoriId, int SearchAltKategoriId, string SearchUrunAdi, string SearchBarkod, int SearchAktifPasif, int SearchMevcut, int SearchTedarikciKategoriId, string SearchYeniKategoriId, int SearchPage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BarkodKontrol", ReplyAction="http://tempuri.org/IService/BarkodKontrolResponse")]
        StokKontrolDetay BarkodKontrol(string Barkod, int ShopId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BarkodKontrol", ReplyAction="http://tempuri.org/IService/BarkodKontrolResponse")]
        System.Threading.Tasks.Task<StokKontrolDetay> BarkodKontrolAsync(string Barkod, int ShopId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/KategoriListesi", ReplyAction="http://tempuri.org/IService/KategoriListesiResponse")]
        List<KategoriDetay> KategoriListesi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/KategoriListesi", ReplyAction="http://tempuri.org/IService/KategoriListesiResponse")]
        System.Threading.Tasks.Task<List<KategoriDetay>> KategoriListesiAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AltKategoriListesi", ReplyAction="http://tempuri.org/IService/AltKategoriListesiResponse")]
        List<AltKategoriDetay> AltKategoriListesi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AltKategoriListesi", ReplyAction="http://tempuri.org/IService/AltKategoriListesiResponse")]
        System.Threading.Tasks.Task<List<AltKategoriDetay>> AltKategoriListesiAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/KargoBilgiListesi", ReplyAction="http://tempuri.org/IService/KargoBilgiListesiResponse")]
        List<KargoBilgi> KargoBilgiListesi(string orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/KargoBilgiListesi", ReplyAction="http://tempuri.org/IService/KargoBilgiListesiResponse")]
        System.Threading.Tasks.Task<List<KargoBilgi>> KargoBilgiListesiAsync(string orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelle", ReplyAction="http://tempuri.org/IService/StokGuncelleResponse")]
        bool StokGuncelle(StokKontrolDetay item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelle", ReplyAction="http://tempuri.org/IService/StokGuncelleResponse")]
        System.Threading.Tasks.Task<bool> StokGuncelleAsync(StokKontrolDetay item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelle", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelleResponse")]
        bool StokFiyatGuncelle(StokKontrolDetay item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelle", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelleResponse")]
        System.Threading.Tasks.Task<bool> StokFiyatGuncelleAsync(StokKontrolDetay item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelle2", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelle2Response")]
        bool StokFiyatGuncelle2(StokKontrolDetay item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelle2", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelle2Response")]
        System.Threading.Tasks.Task<bool> StokFiyatGuncelle2Async(StokKontrolDetay item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SiparisKontrolListesi", ReplyAction="http://tempuri.org/IService/SiparisKontrolListesiResponse")]
        List<TedarikciSiparisKontrol> SiparisKontrolListesi(System.DateTime BaslangicTarihi, System.DateTime BitisTarihi, int AktifSiparisler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SiparisKontrolListesi", ReplyAction="http://tempuri.org/IService/SiparisKontrolListesiResponse")]
        System.Threading.Tasks.Task<List<TedarikciSiparisKontrol>> SiparisKontrolListesiAsync(System.DateTime BaslangicTarihi, System.DateTime BitisTarihi, int AktifSiparisler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/TedarikciAltKategoriListesi", ReplyAction="http://tempuri.org/IService/TedarikciAltKategoriListesiResponse")]
        List<AltKategoriDetay> TedarikciAltKategoriListesi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/TedarikciAltKategoriListesi", ReplyAction="http://tempuri.org/IService/TedarikciAltKategoriListesiResponse")]
        System.Threading.Tasks.Task<List<AltKategoriDetay>> TedarikciAltKategoriListesiAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetVersion", ReplyAction="http://tempuri.org/IService/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetVersion", ReplyAction="http://tempuri.org/IService/GetVersionResponse")]
        System.Threading.Tasks.Task<string> GetVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SiparisKontrolListesiV2", ReplyAction="http://tempuri.org/IService/SiparisKontrolListesiV2Response")]
        List<TedarikciSiparisKontrolV2> SiparisKontrolListesiV2(System.DateTime BaslangicTarihi, System.DateTime BitisTarihi, int AktifSiparisler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SiparisKontrolListesiV2", ReplyAction="http://tempuri.org/IService/SiparisKontrolListesiV2Response")]
        System.Threading.Tasks.Task<List<TedarikciSiparisKontrolV2>> SiparisKontrolListesiV2Async(System.DateTime BaslangicTarihi, System.DateTime BitisTarihi, int AktifSiparisler);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/OlmayanUrunAdetleriSifirla", ReplyAction="http://tempuri.org/IService/OlmayanUrunAdetleriSifirlaResponse")]
        int OlmayanUrunAdetleriSifirla(List<int> AktifUrunIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/OlmayanUrunAdetleriSifirla", ReplyAction="http://tempuri.org/IService/OlmayanUrunAdetleriSifirlaResponse")]
        System.Threading.Tasks.Task<int> OlmayanUrunAdetleriSifirlaAsync(List<int> AktifUrunIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleBulk", ReplyAction="http://tempuri.org/IService/StokGuncelleBulkResponse")]
        List<clsResultTransferObject> StokGuncelleBulk(List<StokKontrolDetay> items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleBulk", ReplyAction="http://tempuri.org/IService/StokGuncelleBulkResponse")]
        System.Threading.Tasks.Task<List<clsResultTransferObject>> StokGuncelleBulkAsync(List<StokKontrolDetay> items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleV2Bulk", ReplyAction="http://tempuri.org/IService/StokGuncelleV2BulkResponse")]
        List<clsResultTransferObject> StokGuncelleV2Bulk(List<StokUrun> items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleV2Bulk", ReplyAction="http://tempuri.org/IService/StokGuncelleV2BulkResponse")]
        System.Threading.Tasks.Task<List<clsResultTransferObject>> StokGuncelleV2BulkAsync(List<StokUrun> items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelleBulk", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelleBulkResponse")]
        List<clsResultTransferObject> StokFiyatGuncelleBulk(List<StokKontrolDetay> items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelleBulk", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelleBulkResponse")]
        System.Threading.Tasks.Task<List<clsResultTransferObject>> StokFiyatGuncelleBulkAsync(List<StokKontrolDetay> items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BarkodKontrolBulk", ReplyAction="http://tempuri.org/IService/BarkodKontrolBulkResponse")]
        List<StokKontrolDetay> BarkodKontrolBulk(List<string> Barkod, int ShopId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BarkodKontrolBulk", ReplyAction="http://tempuri.org/IService/BarkodKontrolBulkResponse")]
        System.Threading.Tasks.Task<List<StokKontrolDetay>> BarkodKontrolBulkAsync(List<string> Barkod, int ShopId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelle3", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelle3Response")]
        StokResult StokFiyatGuncelle3(StokUrun item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokFiyatGuncelle3", ReplyAction="http://tempuri.org/IService/StokFiyatGuncelle3Response")]
        System.Threading.Tasks.Task<StokResult> StokFiyatGuncelle3Async(StokUrun item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleV2", ReplyAction="http://tempuri.org/IService/StokGuncelleV2Response")]
        StokResult StokGuncelleV2(StokUrun item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleV2", ReplyAction="http://tempuri.org/IService/StokGuncelleV2Response")]
        System.Threading.Tasks.Task<StokResult> StokGuncelleV2Async(StokUrun item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AktifYap", ReplyAction="http://tempuri.org/IService/AktifYapResponse")]
        ApiResult AktifYap(AktifUrunRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AktifYap", ReplyAction="http://tempuri.org/IService/AktifYapResponse")]
        System.Threading.Tasks.Task<ApiResult> AktifYapAsync(AktifUrunRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ServiceState", ReplyAction="http://tempuri.org/IService/ServiceStateResponse")]
        ServiceStateResult ServiceState(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ServiceState", ReplyAction="http://tempuri.org/IService/ServiceStateResponse")]
        System.Threading.Tasks.Task<ServiceStateResult> ServiceStateAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleTestApi", ReplyAction="http://tempuri.org/IService/StokGuncelleTestApiResponse")]
        StokResult StokGuncelleTestApi(StokUrun item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StokGuncelleTestApi", ReplyAction="http://tempuri.org/IService/StokGuncelleTestApiResponse")]
        System.Threading.Tasks.Task<StokResult> StokGuncelleTestApiAsync(StokUrun item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetMainCategories", ReplyAction="http://tempuri.org/IService/GetMainCategoriesResponse")]
        categoryMainResponse GetMainCategories();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetMainCategories", ReplyAction="http://tempuri.org/IService/GetMainCategoriesResponse")]
        System.Threading.Tasks.Task<categoryMainResponse> GetMainCategoriesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCategory", ReplyAction="http://tempuri.org/IService/GetCategoryResponse")]
        categoryResponse GetCategory(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCategory", ReplyAction="http://tempuri.org/IService/GetCategoryResponse")]
        System.Threading.Tasks.Task<categoryResponse> GetCategoryAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCategoryTree", ReplyAction="http://tempuri.org/IService/GetCategoryTreeResponse")]
        categoryResponseTree GetCategoryTree(string parent_id, string last_update);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCategoryTree", ReplyAction="http://tempuri.org/IService/GetCategoryTreeResponse")]
        System.Threading.Tasks.Task<categoryResponseTree> GetCategoryTreeAsync(string parent_id, string last_update);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProductsWithVariants", ReplyAction="http://tempuri.org/IService/GetProductsWithVariantsResponse")]
        VariantPaginatedResult GetProductsWithVariants(int page, int size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProductsWithVariants", ReplyAction="http://tempuri.org/IService/GetProductsWithVariantsResponse")]
        System.Threading.Tasks.Task<VariantPaginatedResult> GetProductsWithVariantsAsync(int page, int size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateProductVariant", ReplyAction="http://tempuri.org/IService/UpdateProductVariantResponse")]
        bool UpdateProductVariant(string productBarcode, int variantId, float priceDifference, int quantity, bool limit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateProductVariant", ReplyAction="http://tempuri.org/IService/UpdateProductVariantResponse")]
        System.Threading.Tasks.Task<bool> UpdateProductVariantAsync(string productBarcode, int variantId, float priceDifference, int quantity, bool limit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveInvoince", ReplyAction="http://tempuri.org/IService/SaveInvoinceResponse")]
        InvoinceFileUploadResult SaveInvoince(int lineItemId, string orderId, string content);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveInvoince", ReplyAction="http://tempuri.org/IService/SaveInvoinceResponse")]
        System.Threading.Tasks.Task<InvoinceFileUploadResult> SaveInvoinceAsync(int lineItemId, string orderId, string content);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService", Name="KayitDurum")]
    public enum KayitDurum : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yeni = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mevcut = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DosyaOlustu = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GuncellemeBasladi = 3,
    }
}
