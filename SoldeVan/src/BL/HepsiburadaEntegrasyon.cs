/*
 * Pushes price, stock and dispatch-time updates for a list of listings to the marketplace, 100
 * listings per batch, and records a log row for each kind of update. For each batch it builds
 * three JSON payloads and posts each to its own merchantProducts endpoint, and the price and
 * dispatch-time requests are sent only when there is something to send. Each accepted request
 * returns a job id that HBTransferControl polls once a second until it stops returning true. The
 * job's error list then decides which log rows fail and which platform products are saved through
 * PlatformUrun.Update. The log rows and the batch's productList are shared by all three steps, so
 * an item dropped or failed by one step stays that way for the later steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using static SoldeVan.BL.DBIslemleri;
using A;
using RestSharp;
using System.Text;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Fetches the status of an upload job by id and returns true unless the response is 200
        /// and its lowercased status equals the string looked up under 311922. On 200 it writes the
        /// status to s and the raw body to scontent. It returns false on any other failure, and in
        /// that case s and scontent keep the values the caller passed. A 404 is retried at once
        /// with no wait: retry goes 0→1→2→3→4, and a fifth 404 returns false, so the job is
        /// requested at most five times.
        /// </summary>
        public bool HBTransferControl(string id, ref string s, ref string scontent)
        {
            int retry = 0;
            while (true)
            {
                // The job URL is ListingLink, then a looked-up path segment, then the job id. A
                // new client is built on every attempt.
                RestClient client = new RestClient(ListingLink + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(311877) + id);
                // A timeout of -1 means the client never times out, so a stalled call blocks the
                // caller's polling loop.
                client.Timeout = -1;
                client.UserAgent = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(317179);
                var request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(195947), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                // The credential is UserName and Password joined by a looked-up separator, encoded
                // as UTF-8, Base64-encoded and appended to a looked-up prefix.
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285931), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));

                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The body is assumed to be JSON with a status field. Only that field decides
                    // the return value, but the whole body goes back to the caller.
                    InventoryStatus status = JsonConvert.DeserializeObject<InventoryStatus>(response.Content);
                    s = status.status;
                    scontent = response.Content;
                    if (status.status.ToLower() == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(311922))
                        return false;
                    else
                        return true;
                }
                else
                {
                    if (response.StatusCode == HttpStatusCode.NotFound && retry < 4)
                    {
                        retry++;
                    }
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Runs the batched update and returns every per-item log row it built, after each batch's
        /// rows have already been written by BLRaporlama. Listings whose MerchantSku matches a
        /// campaign barcode are skipped, unless kampanyaBirakildi is true. ayar is read for every
        /// item that is not skipped, so callers need to pass it even though it defaults to null.
        /// platformUrunleri supplies the platform product records that get updated.
        /// </summary>
        public List<UrunAktarimLogModel> FiyatStokTeslimatGuncelle(List<SoldeVan.BL.Listing> listings, List<PlatformUrunModel> platformUrunleri, BLAyar ayar = null, bool kampanyaBirakildi = false)
        {
            // Campaign products are fetched once per run, not once per item.
            var campaignProducts = Helper.GetCampaignProducts();
            var logs = new List<UrunAktarimLogModel>();
            // One id is shared as SetID by every log row of this run, across all batches.
            var transferID = Extends.GetNewGuid();
            var platformGuncellemeDurumu = new ProductStatusReport();
            // The Turkish culture uses a comma for decimals. It is used both to convert the price
            // and to format it, so 1234.5 is sent as "1234,50". The format "0.00" adds no group
            // separator.
            var culture = new System.Globalization.CultureInfo("tr-TR");
            culture.NumberFormat.CurrencySymbol = "TL";
            culture.NumberFormat.CurrencyDecimalSeparator = ",";
            culture.NumberFormat.CurrencyGroupSeparator = ".";
            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = ".";
            culture.NumberFormat.PercentDecimalSeparator = ",";
            culture.NumberFormat.PercentGroupSeparator = ".";
            DateTime logdate = DateTime.Now;
            var inventoryLogs = new List<InventoryLog>();
            var updateSize = listings.Count;

            //yüzde hesaplama bas
            double CalculatePercentage = 0;

            // With no listings this is a double division by zero and gives Infinity rather than
            // throwing. totalStep is then 0, so no batch runs.
            double CalculatePercentage_Plus = ((100) / (double)updateSize);
            //yüzde hesaplama bit


            var UpdatePackageSize_ = 100;
            int UpdatePackageSize = UpdatePackageSize_;
            // This is a ceiling division. For 250 listings it gives 2, the remainder 50 bumps it
            // to 3, and the batches hold 100, 100 and 50 items.
            var totalStep = updateSize / UpdatePackageSize;

            if ((updateSize % UpdatePackageSize) != 0)
            {
                totalStep += 1;
            }

            int processedCount = 0;
            int currentIndex = 0;

            for (int Step = 0; Step < totalStep; Step++)
            {
                // Only the last batch can be short. Its size becomes the count still left to
                // process, 250 − 200 = 50 in the example above.
                if (updateSize - processedCount < UpdatePackageSize)
                {
                    UpdatePackageSize = updateSize - processedCount;
                }

                // These lists are rebuilt for each batch, so each batch sends its own payloads and
                // logs only its own rows.
                var amazonUpdateItemsPrice = new List<JObject>();
                var hepsiburadaUpdateStockList = new List<JObject>();
                var hepsiburadaUpdateDispatchTimes = new List<JObject>();
                var tlogs = new List<UrunAktarimLogModel>();
                var productList = new List<PlatformUrunModel>();
                for (int a = 0; a < UpdatePackageSize; a++)
                {
                    // The index uses the fixed size UpdatePackageSize_, not the shrunken one, so
                    // the short last batch still starts at Step × 100. Step 2 of 250 covers
                    // indices 200–249.
                    currentIndex = (Step * UpdatePackageSize_) + a;
                    processedCount += 1;
                    CalculatePercentage += CalculatePercentage_Plus;
                    var item = listings[currentIndex];

                        // A campaign item is counted as processed before it is skipped. Its Pasif
                        // log row is written straight away and never joins tlogs, so it is missing
                        // from the returned list and from every payload.
                        if (campaignProducts.Count() > 0)
                        {

                            if (campaignProducts.Where(x => x.barcode == item.MerchantSku).Count() > 0 && !kampanyaBirakildi) //ürün kampanyaya dahil eklendi veya yenilendi ve kampanya bıraktı değil
                            {
                                new BLRaporlama().UrunStokFiyatAktarimLog(
                                    new UrunAktarimLogModel
                                    {
                                        UrunID = 0,
                                        UrunKartiID = 0,
                                        StokKod = item.MerchantSku,
                                        Barkod = "",
                                        ListeFiyat = 0,
                                        IndirimliFiyat = 0,
                                        StokAdet = 0,
                                        AktarimTip = AktarimTip.Pasif,
                                        Platform = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada),
                                        PlatformTip = EntegrasyonTipi.HepsiBurada,
                                        IslemTarih = DateTime.Now,
                                        HataMesaj = "Ürün Kampanyada",
                                        Basarili = false
                                    }
                                );

                                continue;
                            }

                        }
                        var itemTotalCount = listings.Count;
                        // A fresh progress report is published for every item. DoPercent uses
                        // integer math: item index 124 of 250 gives 100 × 125 / 250 = 50.
                        platformGuncellemeDurumu = new ProductStatusReport { Platform = EntegrasyonTipi.HepsiBurada };
                        platformGuncellemeDurumu.DoProccess = "Toplam : " + listings.Count.ToString() + " / " + processedCount.ToString();
                        platformGuncellemeDurumu.DoTotalCount = listings.Count.ToString() + " / " + processedCount.ToString();
                        platformGuncellemeDurumu.DoPercent = Convert.ToInt32((100 * (currentIndex + 1)) / listings.Count);
                        Statik.SetProductTransferStatus(platformGuncellemeDurumu);
                        //update price bas
                        if (!item.IsBuybox)
                        {

                            // A price is queued only for listings not flagged IsBuybox and only
                            // when HBUpdatePrice is set. The Fiyat log rows below are added either
                            // way, so an item whose price is not sent keeps a Fiyat row that no
                            // price result ever updates.
                            if (ayar.HBUpdatePrice)
                            {
                                var decimalPrice = Convert.ToDecimal(item.Price, culture);
                                var price = decimalPrice.ToString("0.00", culture);
                                var itemPrice = new JObject();
                                itemPrice["HepsiBuradaSku"] = item.HepsiburadaSku;
                                itemPrice["MerchantSku"] = item.MerchantSku;
                                itemPrice["Price"] = price;
                                amazonUpdateItemsPrice.Add(itemPrice);
                            }
                        }
                        //update price bit

                        //update stock bas
                        var updateItems = new JObject();
                        // Every listing that is not skipped is queued for the stock update, with
                        // its AvailableStock as given.
                        updateItems["HepsiBuradaSku"] = item.HepsiburadaSku;
                        updateItems["MerchantSku"] = item.MerchantSku;
                        updateItems["AvailableStock"] = item.AvailableStock;
                        hepsiburadaUpdateStockList.Add(updateItems);
                        //update stock bit

                        //update dispatchTime bas
                        if (item.DispatchTimeSend)
                        {
                            // A dispatch-time row is queued only for listings flagged
                            // DispatchTimeSend, and only those listings get a TeslimatSuresi log
                            // row.
                            var itemDispatch = new JObject();
                            itemDispatch["HepsiBuradaSku"] = item.HepsiburadaSku;
                            itemDispatch["MerchantSku"] = item.MerchantSku;
                            itemDispatch["DispatchTime"] = item.DispatchTime;
                            hepsiburadaUpdateDispatchTimes.Add(itemDispatch);

                            // When HBStokKodunaGoreAktar is 0, MerchantSku must be a numeric
                            // string. It becomes UrunID through Convert.ToInt32, which throws on
                            // other text, and this code sits outside the item's try block. In any
                            // other mode the row keeps ProductId and carries the SKU as StokKod.
                            // The error matching later depends on this split.
                            if (ayar.HBStokKodunaGoreAktar == 0)
                            {
                                tlogs.Add(new UrunAktarimLogModel
                                {
                                    UrunID = Convert.ToInt32(item.MerchantSku),
                                    UrunKartiID = item.ProductCardId,
                                    Platform = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada),
                                    PlatformTip = EntegrasyonTipi.HepsiBurada,
                                    AktarimTip = AktarimTip.TeslimatSuresi,
                                    StokAdet = Convert.ToDouble(item.AvailableStock),
                                    IndirimliFiyat = item.Price,
                                    SetID = transferID,

                                    EksiStokAdet = Convert.ToDouble(ayar.HBEksiStokAdedi)
                                });

                            }
                            else
                            {
                                tlogs.Add(new UrunAktarimLogModel
                                {
                                    UrunID = item.ProductId,
                                    UrunKartiID = item.ProductCardId,
                                    StokKod = item.MerchantSku,
                                    Platform = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada),
                                    PlatformTip = EntegrasyonTipi.HepsiBurada,
                                    AktarimTip = AktarimTip.TeslimatSuresi,
                                    StokAdet = Convert.ToDouble(item.AvailableStock),
                                    IndirimliFiyat = item.Price,
                                    SetID = transferID,

                                    EksiStokAdet = Convert.ToDouble(ayar.HBEksiStokAdedi)
                                });
                            }
                        }

                        //update dispatchTime bit

                        if (ayar.HBStokKodunaGoreAktar == 0)
                        {
                            // Each listing gets one Stok row and one Fiyat row. In numeric mode
                            // these rows have no StokKod and are found again only through UrunID.
                            tlogs.Add(new UrunAktarimLogModel
                            {
                                UrunID = Convert.ToInt32(item.MerchantSku),
                                UrunKartiID = item.ProductCardId,
                                StokAdet = Convert.ToDouble(item.AvailableStock),
                                Platform = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada),
                                PlatformTip = EntegrasyonTipi.HepsiBurada,
                                AktarimTip = AktarimTip.Stok,
                                SetID = transferID,

                                EksiStokAdet = Convert.ToDouble(ayar.HBEksiStokAdedi)
                            });



                            tlogs.Add(new UrunAktarimLogModel { UrunID = Convert.ToInt32(item.MerchantSku), UrunKartiID = item.ProductCardId, Platform = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada), PlatformTip = EntegrasyonTipi.HepsiBurada, AktarimTip = AktarimTip.Fiyat, IndirimliFiyat = item.Price, SetID = transferID, EksiStokAdet = Convert.ToDouble(ayar.HBEksiStokAdedi) });

                        }
                        else
                        {
                            // In stock-code mode the rows carry StokKod, which is what the error
                            // handling later compares with each error's merchantSku.
                            tlogs.Add(new UrunAktarimLogModel
                            {
                                UrunID = item.ProductId,
                                UrunKartiID = item.ProductCardId,
                                StokKod = item.MerchantSku,
                                StokAdet = Convert.ToDouble(item.AvailableStock),
                                Platform = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada),
                                PlatformTip = EntegrasyonTipi.HepsiBurada,
                                AktarimTip = AktarimTip.Stok,
                                SetID = transferID,

                                EksiStokAdet = Convert.ToDouble(ayar.HBEksiStokAdedi)
                            });

                            tlogs.Add(new UrunAktarimLogModel { UrunID = item.ProductId, UrunKartiID = item.ProductCardId, StokKod = item.MerchantSku, Platform = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada), PlatformTip = EntegrasyonTipi.HepsiBurada, AktarimTip = AktarimTip.Fiyat, IndirimliFiyat = item.Price, SetID = transferID, EksiStokAdet = Convert.ToDouble(ayar.HBEksiStokAdedi) });
                        }
                        // The platform product is found by product card id and given the values
                        // being sent. If none matches, the dereference of null throws and is
                        // swallowed, so that listing stays out of productList and is never saved
                        // by PlatformUrun.Update.
                        try
                        {
                            //PlatformFiyatStokGuncelle
                            var platformUpdateitem = platformUrunleri.Where(x => x.UrunKartiID == item.ProductCardId).FirstOrDefault();
                            platformUpdateitem.PlatformSatisFiyat = item.Price;
                            platformUpdateitem.PlatformKargoSuresi = item.DispatchTime.ToString();
                            platformUpdateitem.PlatformStokAdet = Convert.ToDouble(item.AvailableStock);
                            platformUpdateitem.PlatformUniqId = item.UniqueIdentifier;
                            platformUpdateitem.PlatformStokKod = item.HepsiburadaSku;
                            productList.Add(platformUpdateitem);
                        }
                        catch
                        {

                        }
                }



                // The three uploads run in a fixed order: price, then stock, then dispatch time.
                // All three share productList, so a product removed after a price error is also
                // left out of the stock and dispatch saves.
                try
                {

                    if (amazonUpdateItemsPrice.Any())
                    {
                        var hb_updatePricejson = JsonConvert.SerializeObject(amazonUpdateItemsPrice);
                        // The response text is expected to be JSON carrying a job id. A null
                        // result and a result without an id are reported separately below.
                        var hb_updatePricestatus = CreateWebRequest(ListingLink + "merchantProducts/PriceOnly?version=1", hb_updatePricejson, "POST", "application/json");
                        var res_pr = JsonConvert.DeserializeObject<InventoryStatus>(hb_updatePricestatus);

                        if (res_pr != null)
                        {
                            if (!string.IsNullOrEmpty(res_pr.id))
                            {
                                string latestResult = "";
                                string content = "";
                                // HBTransferControl returns true while the job is still running.
                                // Polling is once a second, and there is no upper limit on how
                                // many times it polls.
                                while (HBTransferControl(res_pr.id, ref latestResult, ref content))
                                {
                                    //update sonucu beklenildiği aralıklarla
                                    System.Threading.Thread.Sleep(1000);
                                }

                                // Rows are marked only when the job finishes as "completed" with a
                                // body. If polling ends any other way, the Fiyat rows keep
                                // whatever Basarili and message they already had.
                                if (latestResult.ToLower() == "completed")
                                {
                                    if (!string.IsNullOrEmpty(content))
                                    {
                                        var updatePriceresponse = JsonConvert.DeserializeObject<InverntoryResponse>(content);
                                        // A null error list counts as success, the same as an
                                        // empty one.
                                        if (updatePriceresponse.errors != null)
                                        {
                                            if (updatePriceresponse.errors.Count == 0)
                                            {
                                                PlatformUrun.Update(productList);
                                                // This branch, like the null-errors branch below,
                                                // marks Fiyat rows.
                                                tlogs.Where(x => x.AktarimTip == AktarimTip.Fiyat).ToList().ForEach(x => x.Basarili = true);
                                            }
                                            else
                                            {
                                                // Every Fiyat row is first marked failed with the
                                                // raw submit response. Each error then overwrites
                                                // its own item's message, so rows that no error
                                                // names still fail.
                                                tlogs.Where(x => x.AktarimTip == AktarimTip.Fiyat).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = hb_updatePricestatus; });
                                                foreach (var error in updatePriceresponse.errors)
                                                {
                                                    // stokId stays 0 in stock-code mode, or when the SKU
                                                    // is not numeric, so the UrunID match can only hit a
                                                    // row whose UrunID is 0.
                                                    var stokId = 0;
                                                    // The SKU is parsed to an id only in numeric-SKU
                                                    // mode. Otherwise the row is matched by its stock
                                                    // code.
                                                    if (ayar.HBStokKodunaGoreAktar == 0)
                                                    {
                                                        var isParse = int.TryParse(error.merchantSku, out stokId);
                                                    }
                                                    // This takes the price row for that item.
                                                    var log = tlogs.Where(x => x.AktarimTip == AktarimTip.Fiyat && (ayar.HBStokKodunaGoreAktar == 0 ? x.UrunID == stokId : x.StokKod == error.merchantSku)).FirstOrDefault();
                                                    if (log != null)
                                                    {
                                                        log.Basarili = false;
                                                        log.HataMesaj = string.Join(",", error.errors);
                                                        log.IslemTarih = DateTime.Now;
                                                        // productList is matched by the log row's
                                                        // UrunKartiID.
                                                        var platformUpdateitem = productList.FirstOrDefault(x => x.UrunKartiID == log.UrunKartiID);
                                                        // Dropping the product means the later
                                                        // PlatformUrun.Update calls for this batch do not
                                                        // save the values that were rejected.
                                                        productList.Remove(platformUpdateitem);
                                                    }
                                                    // Errors whose text contains "fiyat" are also
                                                    // matched by UrunID against rows of any type. For a
                                                    // match, that item's stock payload is emptied and
                                                    // its Fiyat message gets a fixed prefix.
                                                    if (error.errors.Where(x => x.ToLower().Contains("fiyat")).Count() > 0)
                                                    {
                                                        var logmsg = tlogs.Where(x => x.UrunID == stokId).FirstOrDefault();

                                                        if (logmsg != null)
                                                        {
                                                            // RemoveAll clears the object's properties but
                                                            // leaves the object in the list, so an empty object
                                                            // is still serialized in the stock payload. The SKU
                                                            // string has to equal UrunID's text exactly, so
                                                            // "00123" does not match 123.
                                                            hepsiburadaUpdateStockList.Where(y => y["MerchantSku"] != null && y["MerchantSku"].ToString() == logmsg.UrunID.ToString()).ToList().ForEach(z => z.RemoveAll());
                                                            tlogs.Where(x => x.AktarimTip == AktarimTip.Fiyat && x.UrunID == logmsg.UrunID).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = "Hesaplanamayan Marj Sebebiyle Fiyat Güncellenemedi (link yanlış, liste fiyatı 0 ya da minimum komisyon satıcıdan yüksek olabilir) - " + x.HataMesaj; });
                                                        }
                                                    }
                                                }
                                                // The products that survive are saved only when at
                                                // least one is left.
                                                if (productList.Count > 0)
                                                {
                                                    PlatformUrun.Update(productList);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With no error list at all, the batch's products are
                                            // saved and every price row counts as successful.
                                            PlatformUrun.Update(productList);
                                            tlogs.Where(x => x.AktarimTip == AktarimTip.Fiyat).ToList().ForEach(x => x.Basarili = true);
                                        }
                                    }

                                }
                            }
                            else
                            {
                                tlogs.Where(x => x.AktarimTip == AktarimTip.Fiyat).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = "Bağlantı Hatası " + hb_updatePricestatus; });
                            }
                        }
                        else
                        {
                            tlogs.Where(x => x.AktarimTip == AktarimTip.Fiyat).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = "Bağlantı Hatası ya da gönderilemedi Ürün Fiyatları Yüklenemedi " + hb_updatePricestatus; });
                        }
                    }

                    // The stock payload is posted for every batch, even when every item was
                    // skipped and the list is empty.
                    var hsjson = JsonConvert.SerializeObject(hepsiburadaUpdateStockList);
                    var hb_updateStockstatus = CreateWebRequest(ListingLink + "merchantProducts/InventoryOnly?version=1", hsjson, "POST", "application/json");
                    var res = JsonConvert.DeserializeObject<InventoryStatus>(hb_updateStockstatus);

                    if (res != null)
                    {
                        if (!string.IsNullOrEmpty(res.id))
                        {
                            string latestResult = "";
                            string content = "";
                            while (HBTransferControl(res.id, ref latestResult, ref content))
                            {
                                //rate limite gelmek istemiyoruz
                                System.Threading.Thread.Sleep(1000);
                            }

                            // The result handling mirrors the price step, but it marks Stok rows
                            // and does not run the "fiyat" check.
                            if (latestResult.ToLower() == "completed")
                            {
                                if (!string.IsNullOrEmpty(content))
                                {
                                    var updateStockresponse = JsonConvert.DeserializeObject<InverntoryResponse>(content);
                                    if (updateStockresponse.errors != null)
                                    {
                                        if (updateStockresponse.errors.Count == 0)
                                        {
                                            // This can save productList a second time in the same
                                            // batch, after the price step already saved it.
                                            PlatformUrun.Update(productList);
                                            tlogs.Where(x => x.AktarimTip == AktarimTip.Stok).ToList().ForEach(x => x.Basarili = true);
                                        }
                                        else
                                        {
                                            // As with prices, every Stok row is failed first, and
                                            // then each error's own row gets the error text.
                                            tlogs.Where(x => x.AktarimTip == AktarimTip.Stok).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = hb_updateStockstatus; });
                                            foreach (var error in updateStockresponse.errors)
                                            {
                                                var stokId = 0;
                                                if (ayar.HBStokKodunaGoreAktar == 0)
                                                {
                                                    var isParse = int.TryParse(error.merchantSku, out stokId);
                                                }
                                                // The same lookup as the price step, limited to the
                                                // stock row of the item.
                                                var log = tlogs.Where(x => x.AktarimTip == AktarimTip.Stok && (ayar.HBStokKodunaGoreAktar == 0 ? x.UrunID == stokId : x.StokKod == error.merchantSku)).FirstOrDefault();
                                                if (log != null)
                                                {
                                                    log.Basarili = false;
                                                    log.HataMesaj = string.Join(",", error.errors);
                                                    log.IslemTarih = DateTime.Now;
                                                    var platformUpdateitem = productList.FirstOrDefault(x => x.UrunKartiID == log.UrunKartiID);
                                                    // A product missing from the list makes Remove
                                                    // return false. The result is not checked.
                                                    var isRemoved = productList.Remove(platformUpdateitem);
                                                }
                                            }
                                            if (productList.Count > 0)
                                            {
                                                PlatformUrun.Update(productList);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        PlatformUrun.Update(productList);
                                        tlogs.Where(x => x.AktarimTip == AktarimTip.Stok).ToList().ForEach(x => x.Basarili = true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            tlogs.Where(x => x.AktarimTip == AktarimTip.Stok).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = "Bağlantı Hatası " + hb_updateStockstatus; });
                        }
                    }
                    else
                    {
                        tlogs.Where(x => x.AktarimTip == AktarimTip.Stok).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = "Bağlantı Hatası ya da gönderilemedi Ürün Stokları Yüklenemedi " + hb_updateStockstatus; });
                    }

                    // Dispatch times are sent only if some listing in the batch had
                    // DispatchTimeSend set.
                    if (hepsiburadaUpdateDispatchTimes.Count > 0)
                    {
                        var hb_updateDispatchTimejson = JsonConvert.SerializeObject(hepsiburadaUpdateDispatchTimes);
                        var hb_updateDispatchTimestatus = CreateWebRequest(ListingLink + "merchantProducts/DispatchTimeOnly?version=1", hb_updateDispatchTimejson, "POST", "application/json");
                        var res2 = JsonConvert.DeserializeObject<InventoryStatus>(hb_updateDispatchTimestatus);

                        if (res2 != null)
                        {
                            if (!string.IsNullOrEmpty(res2.id))
                            {
                                string latestResult = "";
                                string content = "";
                                while (HBTransferControl(res2.id, ref latestResult, ref content))
                                {
                                    //update sonucu beklenildiği aralıklarla
                                    System.Threading.Thread.Sleep(1000);
                                }

                                // The handling is the same as the stock step, applied to
                                // TeslimatSuresi rows.
                                if (latestResult.ToLower() == "completed")
                                {
                                    if (!string.IsNullOrEmpty(content))
                                    {
                                        var dispatchTimeresponse = JsonConvert.DeserializeObject<InverntoryResponse>(content);
                                        if (dispatchTimeresponse.errors != null)
                                        {
                                            if (dispatchTimeresponse.errors.Count == 0)
                                            {
                                                PlatformUrun.Update(productList);
                                                tlogs.Where(x => x.AktarimTip == AktarimTip.TeslimatSuresi).ToList().ForEach(x => x.Basarili = true);
                                            }
                                            else
                                            {
                                                tlogs.Where(x => x.AktarimTip == AktarimTip.TeslimatSuresi).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = hb_updateDispatchTimestatus; });
                                                foreach (var error in dispatchTimeresponse.errors)
                                                {
                                                    var stokId = 0;
                                                    if (ayar.HBStokKodunaGoreAktar == 0)
                                                    {
                                                        var isParse = int.TryParse(error.merchantSku, out stokId);
                                                    }
                                                    // In numeric mode, UrunID here is the parsed
                                                    // MerchantSku, just as in the other two steps.
                                                    var log = tlogs.Where(x => x.AktarimTip == AktarimTip.TeslimatSuresi && (ayar.HBStokKodunaGoreAktar == 0 ? x.UrunID == stokId : x.StokKod == error.merchantSku)).FirstOrDefault();
                                                    if (log != null)
                                                    {
                                                        log.Basarili = false;
                                                        log.HataMesaj = string.Join(",", error.errors);
                                                        log.IslemTarih = DateTime.Now;
                                                        var platformUpdateitem = productList.FirstOrDefault(x => x.UrunKartiID == log.UrunKartiID);
                                                        productList.Remove(platformUpdateitem);
                                                    }
                                                }
                                                if (productList.Count > 0)
                                                {
                                                    PlatformUrun.Update(productList);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            PlatformUrun.Update(productList);
                                            tlogs.Where(x => x.AktarimTip == AktarimTip.TeslimatSuresi).ToList().ForEach(x => x.Basarili = true);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The request came back but had no job id. The response text is
                                // appended to the message.
                                tlogs.Where(x => x.AktarimTip == AktarimTip.TeslimatSuresi).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = "Bağlantı Hatası " + hb_updateDispatchTimestatus; });
                            }
                        }
                        else
                        {
                            // A null deserialization result is reported with the raw response,
                            // which may itself be empty.
                            tlogs.Where(x => x.AktarimTip == AktarimTip.TeslimatSuresi).ToList().ForEach(x => { x.Basarili = false; x.HataMesaj = "Bağlantı Hatası ya da gönderilemedi Ürün Teslimat Süreleri Yüklenemedi " + hb_updateDispatchTimestatus; });
                        }
                    }

                }
                catch (System.Net.WebException webex)
                {
                    // A failing request surfaces as a WebException, and the response may be null.
                    var httpResponse = webex.Response as System.Net.HttpWebResponse;
                    if (httpResponse != null && (int)httpResponse.StatusCode == 429)
                    {
                        System.Threading.Thread.Sleep(1000);
                        var res = FiyatStokTeslimatGuncelle(listings, platformUrunleri, ayar, false);//tekrar dene
                    }

                    // Every row of the batch is overwritten as failed with the exception message,
                    // including rows an earlier step had already marked successful.
                    tlogs.ForEach(x => { x.Basarili = false; x.HataMesaj = webex.Message; });
                }
                // Each batch's logs are written as soon as the batch ends, so rows from finished
                // batches are already stored even if a later batch throws.
                new BLRaporlama().UrunStokFiyatAktarimLog(tlogs);
                logs.AddRange(tlogs);
            }
            // The final progress report sets 100% and the finish time, as hours, minutes and
            // seconds.
            Statik.SetProductTransferStatus(new ProductStatusReport { Platform = EntegrasyonTipi.HepsiBurada, DoProccess = " Ürüne gönderiliyor. Bitiş Tarihi : " + DateTime.Now.ToString("HH:mm:ss"), DoPercent = 100 });
            return logs;


        }

    }
}
