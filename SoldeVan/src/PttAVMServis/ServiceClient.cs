namespace SoldeVan.PttAVMServis {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : ClientBase<IService> {
        public ServiceClient() { }
        public ServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public List<KategoriDetay> KategoriListesi() => base.Channel.KategoriListesi();
        public List<StokKontrolDetay> StokKontrolListesi(int ShopId, int SearchKategoriId, int SearchAltKategoriId, string SearchUrunAdi, string SearchBarkod, int SearchAktifPasif, int SearchMevcut, int SearchTedarikciKategoriId, string SearchYeniKategoriId, int SearchPage) =>
            base.Channel.StokKontrolListesi(ShopId, SearchKategoriId, SearchAltKategoriId, SearchUrunAdi, SearchBarkod, SearchAktifPasif, SearchMevcut, SearchTedarikciKategoriId, SearchYeniKategoriId, SearchPage);
        public List<TedarikciSiparisKontrolV2> SiparisKontrolListesiV2(System.DateTime BaslangicTarihi, System.DateTime BitisTarihi, int AktifSiparisler) =>
            base.Channel.SiparisKontrolListesiV2(BaslangicTarihi, BitisTarihi, AktifSiparisler);
        public StokResult StokGuncelleV2(StokUrun item) => base.Channel.StokGuncelleV2(item);
        public categoryResponseTree GetCategoryTree(string parent_id, string last_update) => base.Channel.GetCategoryTree(parent_id, last_update);
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class StokResult {
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public bool Success { get; set; }
        [DataMember] public int UrunId { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class TedarikciSiparisKontrolV2 {
        [DataMember] public string Eposta { get; set; }
        [DataMember] public string FaturaAdresi { get; set; }
        [DataMember] public string FaturaIlce { get; set; }
        [DataMember] public string FaturaIli { get; set; }
        [DataMember] public string FirmaUnvani { get; set; }
        [DataMember] public System.DateTime IslemTarihi { get; set; }
        [DataMember] public string MusteriAdi { get; set; }
        [DataMember] public string MusteriSoyadi { get; set; }
        [DataMember] public string SiparisAdresi { get; set; }
        [DataMember] public string SiparisIlce { get; set; }
        [DataMember] public string SiparisIli { get; set; }
        [DataMember] public string SiparisNo { get; set; }
        [DataMember] public List<SiparisUrun> SiparisUrunler { get; set; }
        [DataMember] public string TelefonNo { get; set; }
        [DataMember] public string VergiDaire { get; set; }
        [DataMember] public string VergiNo { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class Variant {
        [DataMember] public string AnaUrunKodu { get; set; }
        [DataMember] public List<VariantAttr> Attributes { get; set; }
        [DataMember] public KayitDurum? Durum { get; set; }
        [DataMember] public int KayitDegisti { get; set; }
        [DataMember] public int Miktar { get; set; }
        [DataMember] public string VariantBarkod { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class VariantAttr {
        [DataMember] public string Deger { get; set; }
        [DataMember] public decimal Fiyat { get; set; }
        [DataMember] public bool FiyatFarkiMi { get; set; }
        [DataMember] public string Tanim { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class Variants {
        [DataMember] public decimal Fiyat { get; set; }
        [DataMember] public int Miktar { get; set; }
        [DataMember] public string VariantBarkod { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class categoryResponseTree {
        [DataMember] public List<Category1> category_tree { get; set; }
        [DataMember] public error error { get; set; }
        [DataMember] public bool success { get; set; }
    }

    [DataContract(Name="Category", Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class Category1 {
        [DataMember] public List<Category1> children { get; set; }
        [DataMember] public string id { get; set; }
        [DataMember] public string name { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")]
    public class error {
        [DataMember] public string error_message { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class KategoriDetay { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class AltKategoriDetay { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class KargoBilgi { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class Barkod { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class ApiResult { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class AktifUrunRequest { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class ServiceStateResult { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class categoryMainResponse { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class categoryResponse { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class VariantPaginatedResult { }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ePttAVMService")] public class InvoinceFileUploadResult { }
}
