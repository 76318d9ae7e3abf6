using System.Collections.Generic;
using MarketPlace.Model;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    // Members the Hepsiburada screens call. The two reads use the address fields the class already
    // holds (ProductStatusLink, PreMatchedUrlLink) through CreateWebRequest, as GetUpdateStatus does
    // with its own link; no file shows the address of the other calls, so they fail like the other
    // unsupported members and send nothing.
    public partial class HepsiBuradaV2
    {
        /// <summary>Import status of one upload batch (tracking id).</summary>
        public GetstatusResponse GetStatus(string batchId) => JsonConvert.DeserializeObject<GetstatusResponse>(CreateWebRequest(ProductStatusLink + batchId, "", "GET", "application/json"));

        /// <summary>Products Hepsiburada offers as matches of the merchant's products.</summary>
        public HBPreMatchedProducts HBEslesenUrunlerList() => JsonConvert.DeserializeObject<HBPreMatchedProducts>(CreateWebRequest(PreMatchedUrlLink, "", "GET", "application/json"));

        public WebResponse HBUrunEsle(List<HBPreMatchedProductsPost> urunler) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(HBUrunEsle));

        public WebResponse HBUrunEsleBatchIdSorgula(string trackingId) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(HBUrunEsleBatchIdSorgula));

        public WebResponse HbUrunOnaylaReddet(List<HBApproveRejectPost> urunler, bool onayla) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(HbUrunOnaylaReddet));

        public List<WebResponse> OrderCargoChange(List<Package> siparisler, string kargoKisaAdi) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(OrderCargoChange));

        public WebResponse ChangableCargoCompanies(string paketNo) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(ChangableCargoCompanies));

        public partial class GetstatusResponse
        {
            public List<DatumStatus> data { get; set; }
        }
    }
}
