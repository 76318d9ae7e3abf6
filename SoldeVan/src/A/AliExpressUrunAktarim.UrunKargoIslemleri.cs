/*
 * Connects the shop's product, shipping and order data to AliExpress through the Top API client,
 * using the app key, secret and request address inherited from BLUrunAktarim. TokenAl must succeed
 * first: it stores the access token in ayarlar, and every other remote call reads
 * ayarlar.ALToken.access_token from there. Most methods build a new DefaultTopClient per call and
 * pass back either the raw response body or a small WebResponse. PlatformUrunleriniGuncelle is the
 * main sync path: it clears stored AliExpress products, pulls every listing through UrunleriGetir,
 * and saves one row per SKU through DBIslemleri.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MarketPlace.Model;
using SoldeVan.BL;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Newtonsoft.Json;

namespace A
{
    internal partial class AliExpressUrunAktarim : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Turns the services returned by CargoCompany into carrier models, storing the service
        /// code as the carrier code and the service name as its display name; an empty service list
        /// gives an empty result.
        /// </summary>
        public List<OmniKargoFirmaModel> GetKargoFirmalari()
        {

            List<OmniKargoFirmaModel> Kargolar = new List<OmniKargoFirmaModel>();

            List<AliexpressLogisticsRedefiningListlogisticsserviceResponse.AeopLogisticsServiceResultDomain> LS = CargoCompany();
            if (LS.Count > 0)
            {
                Kargolar.AddRange(LS.Select(x => new OmniKargoFirmaModel
                {
                    NetsisKargoKodu = x.ServiceCode,
                    KargoAdi = x.ServiceName,
                }));

            }

            return Kargolar;
        }
        /// <summary>
        /// Returns the seller's product group tree, or null if anything throws, so callers have to
        /// check for null before using the list.
        /// </summary>
        public List<AliexpressProductProductgroupsGetResponse.AeopAeProductTreeGroupDomain> GetUrunGruplari()
        {
            try
            {
                DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
                client.SetTimeout(200000000);
                var req = new AliexpressProductProductgroupsGetRequest();
                return client.Execute(req, ayarlar.ALToken.access_token).Result.TargetList;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Sends the id string to the batch delete endpoint unchanged and returns the raw response
        /// body, so the caller has to parse any success or error itself.
        /// </summary>
        public string UrunleriSil(string urunIdleri)
        {
            DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            var req = new AliexpressSolutionBatchProductDeleteRequest();
            req.ProductIds = urunIdleri;
            return client.Execute(req, ayarlar.ALToken.access_token).Body;
        }
        /// <summary>
        /// Sends a fulfilment request that links the order number (OutRef) to the tracking number,
        /// with an empty service name and fixed values for the description, tracking site and send
        /// type. Hatali copies the response error flag, and Mesaj holds the text form of
        /// ResultSuccess.
        /// </summary>
        public WebResponse KargoBildir(MarketPlace.Calderel.CalderelSiparisServis.WebSiparis siparis, string siparisNo, string takipNo, string kargoFirmasi)
        {
            var r = new WebResponse();
            DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            AliexpressSolutionOrderFulfillRequest req = new AliexpressSolutionOrderFulfillRequest();
            req.Description = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255806);
            req.LogisticsNo = takipNo;
            req.OutRef = siparisNo;
            req.ServiceName = "";
            req.TrackingWebsite = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255885);
            req.SendType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255904);
            AliexpressSolutionOrderFulfillResponse response = client.Execute(req, ayarlar.ALToken.access_token);
            r.Hatali = response.IsError;
            r.Mesaj = response.Result.ResultSuccess.ToString();
            return r;
        }
        /// <summary>
        /// Builds and sends the same fulfilment request as KargoBildir, with the same fixed fields,
        /// and maps the result the same way.
        /// </summary>
        public WebResponse KargoGuncelle(MarketPlace.Calderel.CalderelSiparisServis.WebSiparis siparis, string siparisNo, string takipNo, string kargoFirmasi)
        {
            var r = new WebResponse();
            DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            AliexpressSolutionOrderFulfillRequest req = new AliexpressSolutionOrderFulfillRequest();
            req.Description = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255806);
            req.LogisticsNo = takipNo;
            req.OutRef = siparisNo;
            req.ServiceName = "";
            req.TrackingWebsite = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255885);
            req.SendType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255904);
            AliexpressSolutionOrderFulfillResponse response = client.Execute(req, ayarlar.ALToken.access_token);
            r.Hatali = response.IsError;
            r.Mesaj = response.Result.ResultSuccess.ToString();
            return r;
        }
        /// <summary>
        /// Takes the given products offline through the listing-offline endpoint and returns the
        /// raw response body.
        /// </summary>
        public string UrunleriPasifeAl(string urunIdleri)
        {
            DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            var req = new AliexpressPostproductRedefiningOfflineaeproductRequest();
            req.ProductIds = urunIdleri;
            return client.Execute(req, ayarlar.ALToken.access_token).Body;
        }
        /// <summary>
        /// Sends the id string to the batch delete endpoint, the same one UrunleriSil uses, and
        /// returns the raw body.
        /// </summary>
        public string TopluUrunSil(string urunIdleri)
        {
            DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            var req = new AliexpressSolutionBatchProductDeleteRequest();
            req.ProductIds = urunIdleri;
            return client.Execute(req, ayarlar.ALToken.access_token).Body;
        }
        /// <summary>
        /// Swaps an authorisation code for a token by posting form fields and deserialising the
        /// JSON reply; it returns null if anything throws.
        /// </summary>
        public AliexpressTokenModel TokenAl(string kod)
        {
            AliexpressTokenModel r = null;
            try
            {
                Top.Api.Util.WebUtils webUtils = new Top.Api.Util.WebUtils();
                // Seven form fields go in: fixed values from the lookup helper, plus the app key,
                // the secret, the code and the redirect URL.
                IDictionary<string, string> dic = new Dictionary<string, string>();

                dic.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(195972), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(195993));
                dic.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(196030), appkey);
                dic.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255911), secret);
                dic.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255938), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255943));
                dic.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(45626), kod);
                dic.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255948), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255975));
                dic.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(195640), redirecturl);

                var result = webUtils.DoPost(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255986), dic);

                r = JsonConvert.DeserializeObject<AliexpressTokenModel>(result);
                // A token is saved only when it has an access_token, because every other call
                // reads that token from ayarlar. Error replies are still returned, but they leave
                // the stored token as it was.
                if (r != null)
                {
                    if (!string.IsNullOrEmpty(r.access_token))
                    {

                        ayarlar.ALToken = r;
                        ayarlar.ALCode = kod;
                        // Saves the new token and code to the database so they are still there
                        // after a restart.
                        DBIslemleri.AyarKaydet(ayarlar, true);

                    }
                }
                return r;
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// Reports success with HTTP OK and sends nothing to AliExpress.
        /// </summary>
        public WebResponse DurumGuncelle(string siparisNo, string durum)
        {

            WebResponse rc = new WebResponse();
            rc.Hatali = false;
            rc.Status = System.Net.HttpStatusCode.OK;
            return rc;

        }
        /// <summary>
        /// Gathers every listing in two phases: paged summary lists for four status values, then
        /// one detail call per listing, run in parallel.
        /// </summary>
        public List<AliexpressSolutionProductInfoGetResponse.GlobalAeopFindProductResultDtoDomain> UrunleriGetir()
        {
            DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            client.SetTimeout(200000000);
            List<AliexpressSolutionProductListGetResponse.ItemDisplayDtoDomain> lstProducts = new List<AliexpressSolutionProductListGetResponse.ItemDisplayDtoDomain>();
            foreach (string Status in new string[] { c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256055), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256074), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256089), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256106) })
            {
                // page starts at 1, so the first request always runs; each successful reply then
                // sets the real TotalPage bound. For example, TotalPage 3 makes the loop fetch
                // pages 1, 2 and 3.
                long page = 1;
                for (int i = 1; i <= page; i++)
                {
                    var newresult = new AliexpressSolutionProductListGetRequest();
                    var item = new AliexpressSolutionProductListGetRequest.ItemListQueryDomain
                    {
                        CurrentPage = i,
                        PageSize = 99,
                        ProductStatusType = Status
                    };
                    newresult.AeopAEProductListQuery_ = item;
                    var productListResponse = client.Execute(newresult, ayarlar.ALToken.access_token);
                    int deneme = 0;
                    // Retries a failed page up to six more times, seven attempts in all, then
                    // moves on without its items. If the first page never succeeds, page stays 1
                    // and that status gives nothing.
                    while (true)
                    {
                        if (!productListResponse.IsError)
                        {
                            page = productListResponse.Result.TotalPage;
                            // A page with no product list or an empty body adds nothing, but the
                            // TotalPage it returned is still used.
                            if (productListResponse.Result.AeopAEProductDisplayDTOList == null)
                            {
                                break;
                            }
                            if (string.IsNullOrEmpty(productListResponse.Body))
                            {
                                break;
                            }
                            lstProducts.AddRange(productListResponse.Result.AeopAEProductDisplayDTOList);
                            break;
                        }
                        else
                        {
                            if (deneme >= 6)
                            {
                                break;
                            }
                            deneme += 1;
                            productListResponse = client.Execute(newresult, ayarlar.ALToken.access_token);
                        }
                    }
                }
            }

            List<AliexpressSolutionProductInfoGetResponse.GlobalAeopFindProductResultDtoDomain> urunler = new List<AliexpressSolutionProductInfoGetResponse.GlobalAeopFindProductResultDtoDomain>();

            // At most 20 detail requests share one client at a time. The order of results is not
            // kept, and listings whose reply has an ErrorCode are dropped.
            Parallel.ForEach(lstProducts, new ParallelOptions { MaxDegreeOfParallelism = 20 }, item =>
            {
                AliexpressSolutionProductInfoGetRequest AliProduct = new AliexpressSolutionProductInfoGetRequest();
                AliProduct.ProductId = item.ProductId;

                var res = client.Execute<AliexpressSolutionProductInfoGetResponse>(AliProduct, ayarlar.ALToken.access_token);
                if (res.ErrorCode != null)
                {
                    return;
                }
                // List<T> is not thread-safe, so the lock is needed when several threads add to it
                // at once.
                lock (urunler)
                    urunler.Add(res.Result);
            });

            return urunler;

        }
        /// <summary>
        /// Deletes the stored AliExpress products first, so what is saved afterwards is exactly
        /// what the current listing fetch returns.
        /// </summary>
        public void PlatformUrunleriniGuncelle()
        {
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.AliExpress, false, false);
            foreach (var urun in UrunleriGetir())
            {
                // Each SKU of each product becomes one row, and both Barkod and PlatformBarkod
                // fall back to Sku_Code when CnOuterSkuId is null.
                DBIslemleri.PlatformUrun.Ekle(urun.AeopAeProductSKUs.Select(x => new PlatformUrunModel
                {
                    ALAdedi = x.Sku_Stock ?? 0,
                    ALParaBirimi = x.Currency_Code,
                    ALUrunFiyati = Convert.ToDecimal(x.Sku_Price),
                    ALUrunKodu = x.Sku_Code,
                    Barkod = x.CnOuterSkuId ?? x.Sku_Code,
                    Eslesmedi = false,
                    EslesmeNedeni = "",
                    IDUrun = x.SkuId.ToString(),
                    PlatformID = ayarlar.ALId,
                    PlatformTipi = EntegrasyonTipi.AliExpress, PlatformUrunID = x.SkuId.ToString(), PlatformStokKod = x.Sku_Code, PlatformBarkod = x.CnOuterSkuId ?? x.Sku_Code, PlatformStokAdet = x.Sku_Stock ?? 0,
                    Resim = urun.AeopAEProductPropertys.FirstOrDefault(p => p.AttrNameId != null) == null ? (urun.ImageURLs.Split(';')[0]) : "",
                    Satilabilir = Convert.ToInt32(Convert.ToDecimal(x.Sku_Stock ?? 0) - ayarlar.KritikStok) >= 1,
                    UrunAdi = urun.Subject,
                    UyariMesaji = "",

                }).Distinct().ToList());
            }

            // Records when the integration product table was last refreshed.
            DBLocal.SyncTable_SetUpdateDate("EntegrasyonUrunleri", c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256137));
        }
        /// <summary>
        /// When ALBarkodaGoreAktar is set, the stock code is the variant barcode; otherwise it is
        /// the trimmed prefix followed by the variant ID, so prefix " AL " and ID 123 give "AL123".
        /// </summary>
        public string StokKoduOlustur(BLAyar ayar, MarketPlace.Calderel.Urun.Varyasyon varyasyon)
        {
            string b2bstokkodu = string.Empty;
            if (ayar.ALBarkodaGoreAktar)
            {
                b2bstokkodu = varyasyon.Barkod;
            }
            else
            {
                b2bstokkodu = ayar.ALPrefix.Trim() + varyasyon.ID.ToString();
            }

            return b2bstokkodu;
        }
        /// <summary>
        /// Gives the integer value of the first property whose Sira equals sira, or 0 when no
        /// property matches or its Deger is not an integer. sira is converted inside the filter, so
        /// a non-numeric sira throws only when the list has items.
        /// </summary>
        private int OzellikDegeriGetir(SoldeVan.BL.BLEslestirme eslestirme, string sira)
        {
            int b2bvk = 0;
            int.TryParse(eslestirme.Ozellikler.Where(x => x.Sira == Convert.ToInt32(sira)).FirstOrDefault()?.Deger, out b2bvk);
            return b2bvk;
        }
        /// <summary>
        /// Returns the first variant whose stock code matches, or else a new empty Varyasyon, so
        /// callers never receive null.
        /// </summary>
        private MarketPlace.Calderel.Urun.Varyasyon VaryasyonBul(string stokKodu, List<MarketPlace.Calderel.Urun.Varyasyon> varyasyonlar)
        {

            MarketPlace.Calderel.Urun.Varyasyon vr = varyasyonlar.Where(x => x.StokKodu == stokKodu).FirstOrDefault();

            if (vr == null)
            {

                return new MarketPlace.Calderel.Urun.Varyasyon();

            }
            else
            {
                return vr;
            }

        }
    }
}
