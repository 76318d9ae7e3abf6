/*
 * Pushes stock and price updates for product variations to the Hopi marketplace and keeps a local
 * store of Hopi's product list. UpdateStockAndPrice works out price and stock for each variation
 * and matches it by generated barcode against the locally stored Hopi products. When that store is
 * empty, it first fills it through SyncProducts, which replaces it with the paged results of
 * GetProducts. Matched items go out through UpdateUrun in batches of 100, and each batch response
 * marks the per-item logs. GetBatchResult and CheckToken are single authenticated GET requests
 * against ApiLink.
 */
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RestSharp;
using SoldeVan.BL;
using static SoldeVan.BL.DBIslemleri;

namespace A
{
    internal partial class HopiHelpers : BLUrunAktarim
    {
        /// <summary>
        /// Returns one log per item queued for sending. Campaign-blocked variations are saved as
        /// failure logs immediately and are not in the returned list. Variations with no matching
        /// Hopi product get no log at all. When currencies is null, it is loaded lazily inside the
        /// loop. When skipCampaignCheck is true, campaign products are sent like any other.
        /// </summary>
        public List<UrunAktarimLogModel> UpdateStockAndPrice(List<Varyasyon> variations, List<ParaBirimi> currencies = null, bool skipCampaignCheck = false)
        {
            // Campaign products are read once, before the loop, and reused for every variation.
            List<CampaignProductRequestModel> campaignProducts = Helper.GetCampaignProducts();
            List<PlatformUrunModel> platformProducts = PlatformUrun.Sec(new PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Hopi });
            // The store is resynced from the API only once. If it is still empty afterwards, no
            // barcode can match, so nothing is sent and an empty log list is returned.
            if (platformProducts.Count == 0)
            {
                SyncProducts();
                platformProducts = PlatformUrun.Sec(new PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Hopi });
            }

            // Keyed by hopi_sku, with the variation ID as value. It stops a second variation
            // mapping to the same Hopi SKU from being sent twice, and later leads from each sent
            // SKU back to its log entry.
            Dictionary<string, int> skuMap = new Dictionary<string, int>();
            // One set ID is shared by every log written in this run, so the run's entries can be
            // grouped.
            string setId = Extends.GetNewGuid();
            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.Hopi, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333759));
            List<UrunAktarimLogModel> logs = new List<UrunAktarimLogModel>();
            LogIslemleri.AktarimLogServisi transferLog = new LogIslemleri.AktarimLogServisi();
            HopiShopUrunGuncelleme updateRequest = new HopiShopUrunGuncelleme();
            updateRequest.items = new List<HopiShopUrunGuncellemeItems>();

            Statik.SetProductTransferStatus(new ProductStatusReport
            {
                Platform = EntegrasyonTipi.Hopi,
                DoProccess = string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333824), variations.Count),
                DoPercent = 0
            });

            foreach (Varyasyon variation in variations)
            {
                // The currency list is loaded only on the first pass, so an empty variations list
                // never triggers the load.
                if (currencies == null)
                {
                    currencies = Statik.GetParaBirimleri(false);
                }

                ParaBirimi currency = null;
                if (!string.IsNullOrEmpty(variation.ParaBirimi))
                {
                    currency = currencies.FirstOrDefault(x => x.Tanim == variation.ParaBirimi);
                }
                // If the variation names no currency, or names one not in the list, a fallback
                // with rate 1 is used, so prices pass through unconverted.
                if (currency == null)
                {
                    currency = new ParaBirimi { Tanim = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31795), Kur = 1d };
                }

                // Commission defaults to none and zero. KomisyonTipDegerBul overwrites both by ref
                // according to the Hopi settings.
                double commissionValue = 0d;
                KomisyonTip commissionType = KomisyonTip.Yok;
                Helper.KomisyonTipDegerBul(variation, ayar.HopiKomisyonMarketPlaceGrupdanAktar, ayar.HopiMarketplaceAktif, ayar.HopiKomisyonTipi, Extends.ToDouble(ayar.HopiKomisyonDegeri), ref commissionType, ref commissionValue);

                double discountedPrice;
                double listPrice;
                // The setting decides the order of steps. When it is set, the helper receives the
                // rate and applies conversion and commission together. Otherwise, commission is
                // applied in the source currency and the result is then multiplied by Kur. For
                // example, a price of 10 at Kur 30 has commission added to 10, and the result is
                // then multiplied by 30 and rounded to two decimals.
                if (ayar.KomisyonHesaplaTLSonrasi)
                {
                    discountedPrice = Extends.KomisyonHesaplaTLSonrasi(currency.Kur, FiyatTuruHesapla(variation, ayar.HopiIndirimliFiyatTuru), commissionType, commissionValue);
                    listPrice = Extends.KomisyonHesaplaTLSonrasi(currency.Kur, FiyatTuruHesapla(variation, ayar.HopiSatisFiyatiTuru), commissionType, commissionValue);
                    discountedPrice = Math.Round(discountedPrice, 2);
                    listPrice = Math.Round(listPrice, 2);
                }
                else
                {
                    discountedPrice = Extends.KomisyonHesapla(FiyatTuruHesapla(variation, ayar.HopiIndirimliFiyatTuru), commissionType, commissionValue);
                    listPrice = Extends.KomisyonHesapla(FiyatTuruHesapla(variation, ayar.HopiSatisFiyatiTuru), commissionType, commissionValue);
                    discountedPrice = Math.Round(discountedPrice * currency.Kur, 2);
                    listPrice = Math.Round(listPrice * currency.Kur, 2);
                }
                // A zero discounted price falls back to the list price. Because the two are then
                // equal, the item later gets no discounted_price.
                if (discountedPrice == 0d)
                {
                    discountedPrice = listPrice;
                }

                int stock = Convert.ToInt32(Helper.StokAdediBul(variation, ayar.HopiEksiStokAdediMarketPlaceGrupdanAktar, ayar.HopiMarketplaceAktif, ayar.HopiEksiStokAdedi));
                // An inactive variation or an inactive product card sends zero stock, and negative
                // stock is clamped to zero. Either way Hopi still receives an update for that
                // product.
                if (!variation.Aktif || !variation.UrunKartiAktif)
                {
                    stock = 0;
                }
                stock = stock < 0 ? 0 : stock;

                string barcode = CreateBarcode(ayar, variation, EntegrasyonTipi.Hopi);
                // PlatformUrunID holds the merchant_sku that SyncProducts stored, so the barcode
                // built here must equal Hopi's merchant SKU for the variation to be sent.
                PlatformUrunModel platformProduct = platformProducts.FirstOrDefault(x => x.PlatformUrunID == barcode);
                if (platformProduct != null)
                {
                    if (campaignProducts.Count > 0)
                    {
                        // The variation is in a campaign and the check is not skipped, so a
                        // failure log with zeroed values is saved at once and the variation is
                        // skipped.
                        if (campaignProducts.Count(x => x.UrunID == variation.ID) > 0 && !skipCampaignCheck)
                        {
                            transferLog.AktarimLogKaydet(new UrunAktarimLogModel
                            {
                                UrunID = variation.ID,
                                UrunKartiID = variation.UrunKartiID,
                                StokKod = variation.StokKodu,
                                Barkod = variation.Barkod,
                                ListeFiyat = 0d,
                                IndirimliFiyat = 0d,
                                StokAdet = 0d,
                                AktarimTip = AktarimTip.StokFiyat,
                                Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333531),
                                PlatformTip = EntegrasyonTipi.Hopi,
                                IslemTarih = DateTime.Now,
                                HataMesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254634),
                                Basarili = false
                            });
                            continue;
                        }
                    }

                    HopiShopUrunGuncellemeItems item = new HopiShopUrunGuncellemeItems();
                    // PlatformUniqId holds the Hopi SKU that SyncProducts stored, and Hopi
                    // identifies the product by it.
                    item.hopi_sku = platformProduct.PlatformUniqId;
                    item.price = listPrice;
                    // A discounted price is assigned only when it is positive and strictly below
                    // the list price. For example, list 100 and discounted 80 sends both, while
                    // list 100 and discounted 100 sends only the price.
                    if (discountedPrice > 0d && listPrice > discountedPrice)
                    {
                        item.discounted_price = discountedPrice;
                    }
                    item.stock = stock;

                    // When two variations resolve to the same Hopi SKU, the first one wins and the
                    // later one is dropped without a log.
                    if (!skuMap.ContainsKey(item.hopi_sku))
                    {
                        skuMap.Add(item.hopi_sku, variation.ID);
                        updateRequest.items.Add(item);
                        logs.Add(new UrunAktarimLogModel
                        {
                            UrunKartiID = variation.UrunKartiID,
                            UrunID = variation.ID,
                            StokAdet = stock,
                            StokKod = variation.StokKodu,
                            Barkod = variation.Barkod,
                            Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333531),
                            PlatformTip = EntegrasyonTipi.Hopi,
                            AktarimTip = AktarimTip.StokFiyat,
                            IndirimliFiyat = discountedPrice,
                            ListeFiyat = listPrice,
                            IslemTarih = DateTime.Now,
                            SetID = setId
                        });
                    }
                }
            }

            if (updateRequest.items.Count > 0)
            {
                // skip moves forward by 100 and sentCount adds up the real batch sizes, and the
                // loop ends when sentCount equals the total. For example, 250 items go as batches
                // of 100, 100 and 50, with sentCount at 100, 200 and 250. The Count > 0 guard
                // above ensures the first batch is not empty.
                int skip = 0;
                int sentCount = 0;
                do
                {
                    List<HopiShopUrunGuncellemeItems> batch = updateRequest.items.Skip(skip).Take(100).ToList();
                    HopiShopUrunGuncelleme batchRequest = new HopiShopUrunGuncelleme();
                    batchRequest.items = batch;
                    sentCount += batch.Count;

                    // Null properties are left out of the JSON, so any field left unassigned is
                    // not sent.
                    string json = JsonConvert.SerializeObject(batchRequest, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented });
                    HopiShopUrunGuncellemeResponse response = UpdateUrun(json);

                    // The result is per batch: every SKU in a batch gets the same success flag,
                    // batch ID and error text from that single response.
                    foreach (string sku in batch.Select(x => x.hopi_sku))
                    {
                        if (skuMap.ContainsKey(sku))
                        {
                            UrunAktarimLogModel logItem = logs.FirstOrDefault(x => x.UrunID == skuMap[sku]);
                            // An item counts as successful only when a response came back with a
                            // non-empty batch_id. A null response marks the whole batch failed,
                            // with empty tracking and error fields.
                            logItem.Basarili = response != null && !string.IsNullOrEmpty(response.batch_id);
                            if (!logItem.Basarili)
                            {
                                Console.WriteLine(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333899));
                            }
                            // The batch ID is kept on the log as its tracking ID. GetBatchResult
                            // takes a batch ID of this kind.
                            logItem.IzlemeID = response != null ? response.batch_id : string.Empty;
                            logItem.HataMesaj = response != null && !string.IsNullOrEmpty(response.ErrorMessage) ? response.ErrorMessage : string.Empty;
                        }
                        else
                        {
                            Console.WriteLine(sku + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333916));
                        }
                    }

                    skip += 100;
                } while (sentCount != updateRequest.items.Count);

                // Logs are saved only when at least one item was queued. The list is returned
                // either way.
                transferLog.AktarimLoglariKaydet(logs);
            }

            Statik.SetProductTransferStatus(new ProductStatusReport
            {
                Platform = EntegrasyonTipi.Hopi,
                DoProccess = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32044) + DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32095)),
                DoPercent = 100
            });
            return logs;
        }

        /// <summary>
        /// pageCount starts at 1 so that the first request happens, and each response replaces it
        /// with count_of_pages. Pages run from 0 up to and including pageCount, so a count_of_pages
        /// of 3 requests pages 0 to 3. A non-OK status ends the loop and returns whatever was
        /// gathered so far.
        /// </summary>
        public List<ProductResult> GetProducts()
        {
            List<ProductResult> products = new List<ProductResult>();
            for (int pageCount = 1, page = 0; page <= pageCount; page++)
            {
                RestClient client = new RestClient(ApiLink + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333941) + page.ToString());
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                // The authorization header is a fixed prefix followed by the instance Token.
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294741) + Token);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    break;
                }

                GetProductResult result = JsonConvert.DeserializeObject<GetProductResult>(response.Content);
                // Pages whose result list is null or empty are skipped, but they still update
                // pageCount.
                pageCount = result.count_of_pages;
                if (result.result != null && result.result.Count > 0)
                {
                    products.AddRange(result.result);
                }
            }
            return products;
        }

        /// <summary>
        /// Returns null for any non-OK status. Otherwise it returns the body deserialized as
        /// BatchResult.
        /// </summary>
        public BatchResult GetBatchResult(string batchId)
        {
            BatchResult batchResult = null;
            RestClient client = new RestClient(ApiLink + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333982) + batchId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(334017));
            RestRequest request = new RestRequest(Method.GET);
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294741) + Token);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                batchResult = JsonConvert.DeserializeObject<BatchResult>(response.Content);
            }
            return batchResult;
        }

        public void SyncProducts()
        {
            // Existing Hopi rows are deleted before fetching. If the fetch fails or returns
            // nothing, the local store is left empty until the next sync.
            PlatformUrun.DeletByPlatformID(EntegrasyonTipi.Hopi, false, false);
            List<ProductResult> products = GetProducts();
            if (products != null && products.Count > 0)
            {
                // merchant_sku becomes the match key that UpdateStockAndPrice compares barcodes
                // against, and hopi_sku becomes the identifier sent back in updates.
                PlatformUrun.Ekle(products.Select(x => new PlatformUrunModel
                {
                    PlatformTipi = EntegrasyonTipi.Hopi,
                    PlatformUrunID = x.merchant_sku,
                    PlatformKargoKod = "",
                    PlatformKategori = "",
                    PlatformBarkod = x.barcode,
                    PlatformUniqId = x.hopi_sku,
                    PlatformStokKod = x.type
                }).Distinct().ToList());
                // The sync date is recorded only when products were actually stored.
                DBLocal.SyncTable_SetUpdateDate(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(151763), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(334046), false, 1);
            }
        }

        /// <summary>
        /// Sends the same header set as the other requests, but with the token passed in rather
        /// than the instance Token. The caller gets the raw response to inspect, or null when a
        /// WebException is caught.
        /// </summary>
        public IRestResponse CheckToken(string token)
        {
            try
            {
                RestClient client = new RestClient(ApiLink + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333143));
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294741) + token);
                return client.Execute(request);
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
