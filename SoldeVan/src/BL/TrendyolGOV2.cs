/*
 * Pushes stock quantities and prices for matched products to the Trendyol Go supplier API, sending
 * them in batches of up to 100 items and recording the outcome of each item. StokGuncelle works
 * out each product's prices from the site settings, commission and currency rate. It pairs each
 * product with a platform product and its mapped stores, then posts each batch and polls the batch
 * result by the ID the post returns. Polled results set the success flags on the transfer logs and
 * write back the platform products that succeeded. Progress is reported through
 * Statik.SetProductTransferStatus as each item is processed.
 */
#nullable enable
using MarketPlace.Model;
using MarketPlace.Model.TrendyolGOModels.Request;
using MarketPlace.Model.TrendyolGOModels.Response;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

namespace SoldeVan.BL;

public partial class TrendyolGOV2 : BLUrunAktarim
{
    /// <summary>
    /// Formatted into the request URL together with the supplier ID when each batch is posted.
    /// </summary>
    private readonly string apikey = Helper.Lang(367612);
    /// <summary>
    /// Settings are read once, when the instance is built, and every TYGO* option used below comes
    /// from this snapshot.
    /// </summary>
    private readonly BLAyar SiteAyar = Statik.GetAyarlar();
    // The supplier API address, as the batch check screen (BatchKontrol) calls it for Trendyol Go.
    private readonly string _endPoint = "https://api.trendyol.com/sapigw/";

    public TrendyolGOV2()
    {

    }
    /// <summary>
    /// Builds one request item per product and target store, then sends those items in batches.
    /// Products with no matching platform product, or with no store mapping that has a store ID,
    /// send nothing. When doviz is null, the currency list is loaded once and reused for every
    /// product.
    /// </summary>
    public void StokGuncelle(List<MagazaProductModel> urunler, List<PlatformUrunModel> tyUrunler, List<ParaBirimi>? doviz = null)
    {
        // A single set ID is shared by every log written in this run, so all batches of one call
        // can be grouped together.
        string SetID = Extends.GetNewGuid();
        Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.TrendyolGOAPI, Helper.Lang(363529));
        List<UpdateStockAndPriceItem> postUrunler = new();
        List<MagazaProductModel> postKaynakUrunler = new();
        // Store mappings supply the store IDs that each stock item is posted under.
        var eslestirmeler = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.TrendyolGo });

        foreach (var urun in urunler)
        {
            // Reassigning doviz means the currency list is fetched at most once per call, on the
            // first product.
            if (doviz == null)
            {
                doviz = Statik.GetParaBirimleri(false);
            }
            var urunDoviz = doviz.FirstOrDefault(p => p.Tanim == urun.urunler.ParaBirimi);
            // A product whose currency is not in the list falls back to a rate of 1, so its prices
            // pass through unconverted.
            if (urunDoviz == null)
            {
                urunDoviz = new ParaBirimi { Tanim = "TL", Kur = 1 };
            }
            double komisyonOran = 0.0;
            // Starts at an out-of-range value and is overwritten through ref by
            // KomisyonTipDegerBul, together with komisyonOran.
            KomisyonTip komisyonTip = (KomisyonTip)(-1);
            Helper.KomisyonTipDegerBul(urun.urunler, SiteAyar.TYGOKomisyonMarketPlaceGrupdanAktar, SiteAyar.TYGOMarketPlaceAktif, SiteAyar.TYGOKomisyonTipi,
                SiteAyar.TYGOKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyonOran);

            //platform satış fiyatı
            var satisFiyat = Extends.KomisyonHesapla(SoldeVan.BL.BLUrunAktarim.FiyatTuruHesapla(urun.urunler, "Fiyat"), komisyonTip, komisyonOran);

            //platform piyasa fiyatı
            var piyasaFiyat = Extends.KomisyonHesapla(SoldeVan.BL.BLUrunAktarim.FiyatTuruHesapla(urun.urunler, SiteAyar.TYGOFiyatTuru), komisyonTip, komisyonOran);

            // The discounted price gets VAT added unless it already includes VAT, and then
            // commission is applied. It stays 0 when the product has no discount.
            var platformIndirimliFiyat = urun.urunler.IndirimliFiyati > 0 ? Extends.KomisyonHesapla(urun.urunler.KdvDahil ? urun.urunler.IndirimliFiyati : urun.urunler.IndirimliFiyati + Statik.KDVHesapla(urun.urunler.KdvOrani, urun.urunler.IndirimliFiyati), komisyonTip, komisyonOran) : 0;

            double sellingPrice = 0;
            double listePrice = 0;

            // With a plain price type, the discounted price is sold only if it is positive and
            // below the market price. For example, market 120 with discount 100 gives selling 100
            // and list 120, while discount 130 gives selling 120.
            if (SiteAyar.TYGOFiyatTuru == "Fiyat" || SiteAyar.TYGOFiyatTuru == "Fiyat (KDV Dahil)")
            {
                sellingPrice = platformIndirimliFiyat > 0 && platformIndirimliFiyat < piyasaFiyat ? platformIndirimliFiyat : piyasaFiyat;
                listePrice = piyasaFiyat;

            }
            else
            {
                // Otherwise the market price is sold, and the list price is the larger of sale and
                // market price, so the list price never falls below the selling price.
                sellingPrice = piyasaFiyat;
                listePrice = satisFiyat > piyasaFiyat ? satisFiyat : piyasaFiyat;
            }

            // Unless the discounted-price setting is this exact value, both prices are recomputed
            // straight from the configured price types, and that overrides the branch above.
            if (SiteAyar.TYGOIndirimliFiyat != "Fiyat (KDV Dahil)")
            {
                sellingPrice = Extends.KomisyonHesapla(SoldeVan.BL.BLUrunAktarim.FiyatTuruHesapla(urun.urunler, SiteAyar.TYGOIndirimliFiyat), komisyonTip, komisyonOran);
                listePrice = Extends.KomisyonHesapla(SoldeVan.BL.BLUrunAktarim.FiyatTuruHesapla(urun.urunler, SiteAyar.TYGOFiyatTuru), komisyonTip, komisyonOran);
            }

            // Converts to the store's currency and rounds to 2 decimals. For example, 3.5 at rate
            // 32.4 gives 113.4.
            sellingPrice = Math.Round(sellingPrice * urunDoviz.Kur, 2);
            listePrice = Math.Round(listePrice * urunDoviz.Kur, 2);

            // After these two lines both prices equal the list price.
            if (sellingPrice == 0)
            {
                sellingPrice = listePrice;
                listePrice = sellingPrice;
            }

            string barcode;
            barcode = CreateBarcode(SiteAyar, urun.urunler, EntegrasyonTipi.TrendyolGOAPI);

            // Lookup by barcode comes first; matching on the local product ID is the fallback.
            var platformUrun = tyUrunler.FirstOrDefault(p => p.PlatformUrunID == barcode);
            if (platformUrun == null)
            {
                platformUrun = tyUrunler.FirstOrDefault(p => p.UrunID == urun.urunler.ID);
            }

            if (platformUrun != null)
            {
                var quantity = 0d;

                // When site stock is used, the same quantity and prices go to every mapped store
                // that has a store ID, so one product can yield several items sharing a barcode.
                if (SiteAyar.TYGOSiteAdetAktar)
                {
                    quantity = Helper.StokAdediBul(urun.urunler, SiteAyar.TYGOEksiStokAdediMarketPlaceGrupdanAktar, SiteAyar.TYGOMarketPlaceAktif, SiteAyar.TYGOEksiStokAdedi);
                    // One item is added per mapped store that has a store ID.
                    foreach (var stores in eslestirmeler)
                    {
                        if (!String.IsNullOrEmpty(stores.OmniMagazaID))
                        {
                            postUrunler.Add(new()
                            {
                                barcode = platformUrun.PlatformUrunID,
                                quantity = quantity < 0 ? 0 : quantity,
                                originalPrice = listePrice,
                                sellingPrice = sellingPrice,
                                storeId = Helper.ToLong(stores.OmniMagazaID)
                            });
                            // postKaynakUrunler is appended in step with postUrunler, so the same
                            // index refers to the same item in both lists; the fallback lookup
                            // below relies on this.
                            postKaynakUrunler.Add(urun);
                        }
                    }
                }
                else
                {
                    // Copies stock from the wrapper onto the product before computing the
                    // quantity, then sends only to the store whose code equals OzelAlan1.
                    urun.urunler.StokAdedi = urun.stokadeti;
                    urun.urunler.EksiStokAdedi = urun.EksiStokAdedi;
                    quantity = Helper.StokAdediBul(urun.urunler, SiteAyar.TYGOEksiStokAdediMarketPlaceGrupdanAktar, SiteAyar.TYGOMarketPlaceAktif, SiteAyar.TYGOEksiStokAdedi);
                    var eslestirme = eslestirmeler.FirstOrDefault(p => p.CariKodu == urun.urunler.OzelAlan1);
                    if (eslestirme != null)
                    {
                        if (!String.IsNullOrEmpty(eslestirme.OmniMagazaID))
                        {
                            postUrunler.Add(new()
                            {
                                barcode = platformUrun.PlatformUrunID,
                                quantity = quantity < 0 ? 0 : quantity,
                                originalPrice = listePrice,
                                sellingPrice = sellingPrice,
                                storeId = Helper.ToLong(eslestirme.OmniMagazaID)
                            });
                            postKaynakUrunler.Add(urun);
                        }
                    }
                }
            }
        }

        // Splits the items into batches of 100 and rounds the batch count up. For example, 250
        // items give 3 batches: 100, 100 and 50. With no items, FlowCount is 0 and only the final
        // status is reported.
        int divideToCount = 100;
        int quotient = postUrunler.Count;
        double RatioForOne = (float)100 / quotient;
        double ratio = 0;
        int divide = divideToCount;
        int FlowCount = quotient / divide;
        if (quotient % divide != 0)
        {
            FlowCount += 1;
        }
        int processedCount = 0;
        int indexer = 0;
        for (int i = 0; i < FlowCount; i++)
        {
            // Only the last batch is shorter; divide shrinks to the remaining count.
            if ((quotient - processedCount) < divide)
            {
                divide = (quotient - processedCount);
            }
            var upStockItem = new UpdateStockAndPriceRequest();
            List<UpdateStockAndPriceItem> pieceOfItems = [];
            List<UrunAktarimLogModel> processLogs = new();
            List<PlatformUrunModel> tyUrunList = new();
            for (int j = 0; j < divide; j++)
            {
                // Global position in postUrunler, computed from the fixed batch size and not from
                // divide.
                indexer = i * divideToCount + j;
                processedCount++;
                ratio += RatioForOne;
                // The integer percent is based on the global index. For example, the 50th of 250
                // items gives 100*50/250 = 20.
                Statik.SetProductTransferStatus(new ProductStatusReport
                {
                    Platform = EntegrasyonTipi.TrendyolGOAPI,
                    DoProccess = Helper.Lang(31962) + postUrunler.Count + Helper.Lang(31896) + processedCount,
                    DoTotalCount = postUrunler.Count + Helper.Lang(31896) + processedCount,
                    DoPercent = Convert.ToInt32(((100 * (indexer + 1)) / postUrunler.Count)),
                });
                // Recovers the source product from the barcode with the prefix removed, matching
                // OzelAlan1 or StokKodu. If that fails, the barcode is read as a numeric product
                // ID. The last fallback is the parallel source list at the same index.
                var prod = urunler.FirstOrDefault(p => p.urunler.OzelAlan1 == postUrunler[indexer].barcode.Replace(SiteAyar.TYGOPrefix, "").Trim() || p.urunler.StokKodu == postUrunler[indexer].barcode.Replace(SiteAyar.TYGOPrefix, "").Trim());
                if (prod == null)
                {
                    int number = 0;
                    int.TryParse(postUrunler[indexer].barcode.Replace(SiteAyar.TYGOPrefix, "").Trim(), out number);
                    if (number > 0)
                    {
                        prod = urunler.FirstOrDefault(p => p.urunler.ID == number);
                    }
                }
                prod ??= postKaynakUrunler[indexer];
                pieceOfItems.Add(postUrunler[indexer]);
                processLogs.Add(new()
                {
                    UrunID = prod.urunler.ID,
                    UrunKartiID = prod.urunler.UrunKartiID,
                    StokKod = prod.urunler.StokKodu,
                    Barkod = postUrunler[indexer].barcode,
                    ListeFiyat = postUrunler[indexer].originalPrice,
                    IndirimliFiyat = postUrunler[indexer].sellingPrice,
                    StokAdet = postUrunler[indexer].quantity,
                    AktarimTip = MarketPlace.Model.AktarimTip.Stok,
                    Platform = "TrendyolGOAPI",
                    PlatformTip = EntegrasyonTipi.TrendyolGOAPI,
                    SetID = SetID,
                    MagazaID = postUrunler[indexer].storeId.ToString(),
                    IslemTarih = DateTime.Now
                });

                // The platform product is updated in memory here. It is saved only if its item is
                // reported successful after polling.
                var tyUrun = tyUrunler.FirstOrDefault(p => p.PlatformUrunID == postUrunler[indexer].barcode);
                if (tyUrun != null)
                {
                    tyUrun.PlatformSatisFiyat = postUrunler[indexer].sellingPrice;
                    tyUrun.PlatformListeFiyat = postUrunler[indexer].originalPrice;
                    tyUrun.PlatformStokAdet = postUrunler[indexer].quantity;
                    tyUrunList.Add(tyUrun);
                }
            }
            upStockItem.items = pieceOfItems;
            string jsonData = JsonConvert.SerializeObject(upStockItem);
            RestClient client = new RestClient(string.Format(Helper.Lang(363608), this.apikey, SiteAyar.TYGOSupplierID));
            // -1 removes the client timeout, so a slow endpoint blocks this thread.
            client.Timeout = -1;
            RestRequest request = new RestRequest(Method.POST);
            CreateHeader(ref request);
            request.AddParameter(Helper.Lang(80770), jsonData, ParameterType.RequestBody);
            // Each batch is posted synchronously; the next batch starts only after this one's
            // polling finishes.
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // A successful post returns a batch ID. Results are not in this response and must
                // be fetched separately.
                JObject? job = JObject.Parse(response.Content);
                if (job != null)
                {
                    if (job[Helper.Lang(81406)] != null)
                    {
                        string batchID = job[Helper.Lang(81406)].ToString();
                        // Every log in the batch keeps the batch ID, so each can be traced back to
                        // the API request.
                        processLogs.ForEach(p => p.APIReturn = batchID);
                        int TryCount = 0;
                        // Sleeps 4 seconds before each attempt and gives up after 5 queries (6
                        // sleeps, about 24 seconds). If no result arrives, the logs keep their
                        // initial success value.
                        while (true)
                        {
                            Thread.Sleep(4000);
                            if (TryCount >= 5) break;
                            var forGettingResult = GetBatchRequestResult(batchID);

                            if (forGettingResult.StatusCode == HttpStatusCode.OK)
                            {
                                var batchResponse = JsonConvert.DeserializeObject<BatchResponse>(forGettingResult.Content);
                                // The result is taken as final when its status is one of the two
                                // expected values or it already lists items. Either case ends
                                // polling after the items are processed.
                                if (batchResponse.status.ToLower() == Helper.Lang(82077) || batchResponse.status.ToLower() == Helper.Lang(78070) || (batchResponse.items != null && batchResponse.items.Count > 0))
                                {
                                    foreach (var item in batchResponse.items)
                                    {
                                        var prod = urunler.FirstOrDefault(p => p.urunler.OzelAlan8 == item.requestItem.product.productBarcode || p.urunler.StokKodu == item.requestItem.product.productBarcode || p.urunler.OzelAlan1 == item.requestItem.product.productBarcode);
                                        if (prod == null)
                                        {
                                            int number = 0;
                                            int.TryParse(item.requestItem.product.productBarcode.Replace(SiteAyar.TYGOPrefix, "").Trim(), out number);
                                            if (number > 0)
                                            {
                                                prod = urunler.FirstOrDefault(p => p.urunler.ID == number);
                                            }
                                        }

                                        string failMessage = string.Empty;

                                        // Failure reasons are stored as JSON text in the log. When
                                        // that text contains the configured marker, the local
                                        // platform product record for the barcode is deleted.
                                        if (item.failureReasons != null)
                                        {
                                            failMessage = JsonConvert.SerializeObject(item.failureReasons);
                                            if (failMessage.Contains(Helper.Lang(358701)))
                                            {
                                                DBIslemleri.PlatformUrun.DeletByPlatformUrunID(item.requestItem.product.productBarcode);
                                            }
                                        }
                                        // Success is decided by a case-insensitive substring match
                                        // on the item status.
                                        bool sucess = item.status.ToUpper().Contains(Helper.Lang(288178));

                                        // Updates every log with this barcode, which covers all
                                        // stores the item was posted to.
                                        foreach (var log in processLogs.Where(p => p.Barkod == item.requestItem.product.productBarcode).ToList())
                                        {
                                            log.Basarili = sucess;
                                            log.HataMesaj = failMessage;
                                        }
                                        if (sucess)
                                        {
                                            // Writes back only the platform product of the item
                                            // that succeeded.
                                            DBIslemleri.PlatformUrun.Update(tyUrunList.Where(p => p.PlatformUrunID == item.requestItem.product.productBarcode).Distinct().ToList());
                                        }
                                    }
                                    break;
                                }
                            }

                            TryCount++;
                        }
                    }
                }
            }
            else
            {
                // A failed post marks the whole batch unsuccessful without polling.
                processLogs.ForEach(p => p.Basarili = false);
            }

            // Logs are written once per batch, whatever the outcome.
            new BLRaporlama().UrunStokFiyatAktarimLog(processLogs);
        }

        // Final report at 100%, stamped with the completion time.
        Statik.SetProductTransferStatus(new ProductStatusReport
        {
            Platform = EntegrasyonTipi.TrendyolGOAPI,
            DoProccess = Helper.Lang(32044) + DateTime.Now.ToString(Helper.Lang(32095)),
            DoPercent = 100
        });
    }
}
