using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using TrendyolApi = A.TrendyolAPIConnector;

namespace SoldeVan.BL
{
    // Order calls the background jobs (BackgroundWorkers.KargoTakipNoGuncelle, .TrendyolPaketBol, .SiparisBildirimRapor, .FaturaSiparisDurum) make on the Trendyol
    // client. No file of the project shows Trendyol's address for these jobs, so each one fails
    // plainly instead of sending anything. The cancelled-order list of Statik.IptalSiparisleri and the claim calls
    // of the return jobs follow.
    public partial class Trendyol : BLUrunAktarim
    {
        public WebResponse SetKargoTakipNo(string packageNumber, string trackingNo) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(SetKargoTakipNo));

        public WebResponse SetPaketDurum(string packageId, string json) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(SetPaketDurum));

        public WebResponse SetFaturaLink(string packageNumber, string url, string faturaNo, DateTime faturaTarihi) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(SetFaturaLink));

        public WebResponse PackageSplit(string packageNumber, OrderSplitRequest split) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(PackageSplit));

        /// <summary>
        /// The cancelled and unsupplied packages that SiparisGetir leaves out, read from the same
        /// order list (SiparisGetirByTrendyolModel) and given as Flo's IptalParcaliSiparisGetir
        /// gives its own: status "İptal", with the package number SiparisGetir gives.
        /// </summary>
        public List<Package> IptalParcaliSiparisGetir(SiparisListeRequestModel listeRequestModel)
        {
            return SiparisGetirByTrendyolModel(listeRequestModel)
                .Where(s => s.id > 0 && s.shipmentPackageStatus != null && (s.shipmentPackageStatus.Contains("Cancelled") || s.shipmentPackageStatus.Contains("Unsupplied")))
                .Select(s => new Package
                {
                    status = "İptal",
                    packageNumber = s.id.ToString() + "-" + s.orderNumber.Trim(),
                    orderNumber = s.orderNumber,
                    OmniChannel = new OmniChannelOrder() { PackageNumber = new List<string>() { s.id.ToString() } },
                    omniMame = "Trendyol",
                    omniPlatform = EntegrasyonTipi.Trendyol,
                    orderDate = UnixDateToDateTime(s.orderDate),
                    recipientName = s.customerFirstName + " " + s.customerLastName,
                    items = (s.lines ?? new List<orders.Line>()).Select(l => new SSItem { barcode = l.barcode, lineItemId = l.barcode, merchantSku = l.merchantSku, productName = l.productName, quantity = l.quantity, orderItemCode = l.id.ToString() }).ToList()
                })
                .Where(p => p.items.Count > 0)
                .ToList();
        }

        /// <summary>
        /// Every page of the supplier's claims (the claims list of GetOrderClaimPostBackResponse,
        /// filtered as TrendyolGOV2.GetClaimByOrderNumber filters it), in the answer the return
        /// screens read.
        /// </summary>
        internal T Talepler<T>(string sorgu) where T : TrendyolApi.ClaimPageResponse, new()
        {
            var sonuc = new T { content = new List<TrendyolApi.Claim>() };
            for (int sayfa = 0; ; sayfa++)
            {
                var response = Gonder(new RestClient(RequestAdress + "/claims?" + sorgu + "&page=" + sayfa), new RestRequest(Method.GET));
                var model = response.Hatali ? null : JsonConvert.DeserializeObject<TrendyolApi.ClaimPageResponse>(response.Mesaj);
                if (model == null || model.content == null)
                    break;
                sonuc.content.AddRange(model.content);
                sonuc.totalPages = model.totalPages;
                if (sayfa + 1 >= model.totalPages)
                    break;
            }
            return sonuc;
        }

        /// <summary>Approves one claim item, with the body of TrendyolApi.ClaimApproveRequest.</summary>
        internal WebResponse TalepOnayla(string claimId, string claimItemId)
        {
            var request = new RestRequest(Method.PUT);
            request.AddParameter("application/json", JsonConvert.SerializeObject(new TrendyolApi.ClaimApproveRequest { claimLineItemIdList = new List<string> { claimItemId } }), ParameterType.RequestBody);
            return Gonder(new RestClient(RequestAdress + "/claims/" + claimId + "/items/approve"), request);
        }
    }
}
