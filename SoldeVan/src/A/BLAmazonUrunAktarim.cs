/*
 * Sends stock quantities and prices for a list of variations to the AmazonEU integration in
 * batches. For each variation it picks a currency, works out commission-adjusted sale and list
 * prices, and finds a matching platform product through three predicates tried in turn. It queues
 * one stock item and at most one price item per platform product into a shared ProductUpdateScope.
 * The queued stock items are then sent in batches of up to 19, followed by the price items in the
 * same way. After each batch, the response marks the log entries, the touched local platform
 * records are saved, and the logs are written, with progress reported through Statik status calls.
 */
namespace A
{
    using MarketPlace.Calderel.Urun;
    using MarketPlace.Tools;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SoldeVan;
    using SoldeVan.BL;

    internal partial class BLAmazonUrunAktarim : BLUrunAktarim
    {
        /// <summary>
        /// Settings are read once, when the instance is built, and every commission, price-type and
        /// stock decision below reads them. Settings changed later take effect only in a new
        /// instance.
        /// </summary>
        private MarketPlace.Model.BLAyar Input = SoldeVan.BL.Statik.GetAyarlar();
        /// <summary>
        /// Runs in two phases: a per-variation pass that fills e.stockUpdateModels and
        /// e.priceUpdateModels, then two batch loops that send them. The onlyProductData flag only
        /// changes how campaign products are handled.
        /// </summary>
        public List<MarketPlace.Model.UrunAktarimLogModel> ProductUpdate(List<Varyasyon> SFUrunler, List<MarketPlace.Model.PlatformUrunModel> platformUrunler, List<ParaBirimi> paraBirimleri = null, bool onlyProductData = false)
        {
            // e owns both queues and the currentCount index. Its predicates read currentCount, so
            // currentCount must be set before each predicate call in the batch loops.
            ProductUpdateScope e = new ProductUpdateScope();
            // Campaign products are loaded once, before the loop, and then checked for each
            // matched variation further down.
            List<MarketPlace.Model.CampaignModels.CampaignProductRequestModel> campaignProducts = Helper.GetCampaignProducts();
            // One GUID per run is stamped as SetID on every batch log entry, so all entries from
            // this call share it.
            string setid = MarketPlace.Tools.Extends.GetNewGuid();
            Statik.SetDurumOtoUrunDurum(MarketPlace.Model.EntegrasyonTipi.AmazonEU, SoldeVan.BL.Helper.Lang(361987));
            e.priceUpdateModels = new List<PriceModels.Item>();
            e.stockUpdateModels = new List<StockModels.Item>();
            List<MarketPlace.Model.UrunAktarimLogModel> rLogs = new List<MarketPlace.Model.UrunAktarimLogModel>();
            BLRaporlama urunAktarimLog = new BLRaporlama();
            foreach (Varyasyon SFUrun in SFUrunler)
            {
                // e1 carries the current variation for the currency, alternative, fallback and
                // campaign predicates used below.
                VariationScope e1 = new VariationScope();
                e1.SFUrun = SFUrun;
                PlatformProductScope e2 = new PlatformProductScope();
                // The currency list is loaded only when the caller passed null. The parameter is
                // reassigned, so the load happens on the first variation and later variations
                // reuse it.
                if (paraBirimleri == null) paraBirimleri = Statik.GetParaBirimleri();
                ParaBirimi paraBirimi = null;
                if (!string.IsNullOrEmpty(e1.SFUrun.ParaBirimi))
                {
                    // The currency is looked up only when the variation has a currency code;
                    // otherwise paraBirimi stays null here.
                    paraBirimi = paraBirimleri.FirstOrDefault(e1.IsParaBirimi);
                }
                // The fallback currency has Kur 1, so the conversion multiplies prices by one and
                // leaves them unchanged, e.g. 150 × 1 = 150.
                paraBirimi = paraBirimi ?? new ParaBirimi()
                {
                    Tanim = SoldeVan.BL.Helper.Lang(31795),
                    Kur = 1
                };
                double KomisyonTutar = 0;
                MarketPlace.Model.KomisyonTip KomisyonTip = MarketPlace.Model.KomisyonTip.oran;
                // The commission type and amount come back through the out parameters, replacing
                // the oran/0 defaults just above.
                Helper.KomisyonTipDegerBul(e1.SFUrun, Input.SFKomisyonMarketPlaceGrupdanAktar, Input.SFMarketPlaceAktif, Input.SFKomisyonTipi, Input.SFKomisyonDegeri.ToDouble(), out KomisyonTip, out KomisyonTutar);
                double KomSatisFiyati = 0;
                double KomListeFiyati = 0;
                double KomIndirimliFiyati = 0;
                // With this flag set, the currency rate goes into the commission calculation
                // itself (an extension on Kur). Without it, commission is applied to the raw price
                // and the rate is applied later, in the rounding step.
                if (Input.KomisyonHesaplaTLSonrasi)
                {
                    KomSatisFiyati = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(e1.SFUrun, SoldeVan.BL.Helper.Lang(2179)), KomisyonTip, KomisyonTutar);
                    KomListeFiyati = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(e1.SFUrun, Input.SFFiyatTuru), KomisyonTip, KomisyonTutar);
                    // The discounted price is computed only when positive; otherwise
                    // KomIndirimliFiyati stays 0, which the price choice below reads as "no
                    // discount".
                    if (e1.SFUrun.IndirimliFiyati > 0)
                    {
                        // A discounted price that excludes tax is made tax-inclusive before
                        // commission. For example, if KDVHesapla returns 20 for 100, the base
                        // becomes 120.
                        KomIndirimliFiyati = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(e1.SFUrun.KdvDahil ? e1.SFUrun.IndirimliFiyati : e1.SFUrun.IndirimliFiyati + Statik.KDVHesapla(e1.SFUrun.KdvOrani, e1.SFUrun.IndirimliFiyati), KomisyonTip, KomisyonTutar);
                    }
                }
                else
                {
                    // Same three values as above, without the rate; the multiplication by Kur
                    // happens in the rounding step below.
                    KomSatisFiyati = FiyatTuruHesapla(e1.SFUrun, SoldeVan.BL.Helper.Lang(2179)).KomisyonHesapla(KomisyonTip, KomisyonTutar);
                    KomListeFiyati = FiyatTuruHesapla(e1.SFUrun, Input.SFFiyatTuru).KomisyonHesapla(KomisyonTip, KomisyonTutar);
                    if (e1.SFUrun.IndirimliFiyati > 0)
                    {
                        KomIndirimliFiyati = (e1.SFUrun.KdvDahil ? e1.SFUrun.IndirimliFiyati : e1.SFUrun.IndirimliFiyati + Statik.KDVHesapla(e1.SFUrun.KdvOrani, e1.SFUrun.IndirimliFiyati)).KomisyonHesapla(KomisyonTip, KomisyonTutar);
                    }
                }
                double PlatformSatisFiyat = 0;
                double PlatformListeFiyati = 0;
                // When the configured price type is neither of the two Lang values, the list-type
                // price becomes the sale price and the larger of the two becomes the list price.
                // For example, KomSatis 120 and KomListe 100 give sale 100 and list 120.
                if (Input.SFFiyatTuru != SoldeVan.BL.Helper.Lang(2179) && Input.SFFiyatTuru != SoldeVan.BL.Helper.Lang(30643))
                {
                    PlatformSatisFiyat = KomListeFiyati;
                    PlatformListeFiyati = KomSatisFiyati > KomListeFiyati ? KomSatisFiyati : KomListeFiyati;
                }
                else
                {
                    // Otherwise a discount is used only when it is positive and below the list
                    // price. Discount 80 with list 100 gives sale 80 and list 100; discount 0
                    // gives 100 for both.
                    PlatformSatisFiyat = KomIndirimliFiyati > 0 && KomIndirimliFiyati < KomListeFiyati ? KomIndirimliFiyati : KomListeFiyati;
                    PlatformListeFiyati = KomListeFiyati;
                }
                // When this setting differs from the Lang value, both prices are recomputed
                // straight from the configured price types, overriding the choice made above.
                if (Input.SFIndirimliFiyat != SoldeVan.BL.Helper.Lang(30643))
                {
                    if (Input.KomisyonHesaplaTLSonrasi)
                    {
                        PlatformSatisFiyat = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(e1.SFUrun, Input.SFIndirimliFiyat), KomisyonTip, KomisyonTutar);
                        PlatformListeFiyati = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(e1.SFUrun, Input.SFFiyatTuru), KomisyonTip, KomisyonTutar);
                    }
                    else
                    {
                        PlatformSatisFiyat = FiyatTuruHesapla(e1.SFUrun, Input.SFIndirimliFiyat).KomisyonHesapla(KomisyonTip, KomisyonTutar);
                        PlatformListeFiyati = FiyatTuruHesapla(e1.SFUrun, Input.SFFiyatTuru).KomisyonHesapla(KomisyonTip, KomisyonTutar);
                    }
                }
                // This path converts with the rate and rounds to two decimals. For example, 12.5 ×
                // 3.333 = 41.6625, which becomes 41.66.
                if (!Input.KomisyonHesaplaTLSonrasi)
                {
                    PlatformSatisFiyat = Math.Round(PlatformSatisFiyat * paraBirimi.Kur, 2);
                    PlatformListeFiyati = Math.Round(PlatformListeFiyati * paraBirimi.Kur, 2);
                }
                // A zero sale price falls back to the list price, so the item is not sent with a
                // sale price of 0.
                if (PlatformSatisFiyat == 0)
                {
                    PlatformSatisFiyat = PlatformListeFiyati;
                    PlatformListeFiyati = PlatformSatisFiyat;
                }
                // The stock figure from Helper.StokAdediBul is converted to int before comparison
                // and sending.
                int stockAmount = Convert.ToInt32(Helper.StokAdediBul(e1.SFUrun, Input.SFEksiStokAdediMarketPlaceGrupdanAktar, Input.SFMarketPlaceAktif, Input.SFEksiStokAdedi));
                // The barcode is stored on e2 because both the barcode predicate and the stock
                // option below read it from there.
                e2.Barcode = BarkodGetir(Input, e1.SFUrun);
                // Three lookups are tried in order: the barcode predicate, then the alternative
                // predicate, then the fallback predicate, and the first hit wins. A variation with
                // no match queues nothing.
                e2.PlatformUrun = platformUrunler.Where(e2.IsPlatformProductByBarcode).FirstOrDefault();
                if (e2.PlatformUrun == null)
                {
                    e2.PlatformUrun = platformUrunler.Where(e1.IsAlternativePlatformProduct).FirstOrDefault();
                }
                if (e2.PlatformUrun == null)
                {
                    e2.PlatformUrun = platformUrunler.Where(e1.IsFallbackPlatformProduct).FirstOrDefault();
                }
                if (e2.PlatformUrun != null)
                {
                    // The skip applies only when all three tests pass: campaign products exist,
                    // this variation matches one, and onlyProductData is false. With
                    // onlyProductData set, campaign products go through like any other.
                    if (campaignProducts.Count() > 0)
                        if (campaignProducts.Where(e1.IsCampaignProduct).Count() > 0)
                            if (!onlyProductData)
                            {
                                // The skipped variation gets a failure log with zero prices and
                                // stock, and no SetID, then the loop moves to the next variation.
                                urunAktarimLog.UrunStokFiyatAktarimLog(new MarketPlace.Model.UrunAktarimLogModel()
                                {
                                    UrunID = e1.SFUrun.ID,
                                    UrunKartiID = e1.SFUrun.UrunKartiID,
                                    StokKod = e1.SFUrun.StokKodu,
                                    Barkod = e1.SFUrun.Barkod,
                                    ListeFiyat = 0,
                                    IndirimliFiyat = 0,
                                    StokAdet = 0,
                                    AktarimTip = MarketPlace.Model.AktarimTip.StokFiyat,
                                    Platform = SoldeVan.BL.Helper.Lang(77676),
                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.AmazonEU,
                                    IslemTarih = DateTime.Now,
                                    HataMesaj = SoldeVan.BL.Helper.Lang(254634),
                                    Basarili = false
                                });
                                continue;
                            }
                    // Nothing is queued when the stored stock, list price and sale price all equal
                    // the computed ones. The comparison is exact double equality.
                    if (e2.PlatformUrun.PlatformStokAdet == stockAmount && e2.PlatformUrun.PlatformListeFiyat == PlatformListeFiyati && e2.PlatformUrun.PlatformSatisFiyat == PlatformSatisFiyat) continue;
                    double salePriceWithoutTax = 0;
                    double taxRate = 0;
                    // The sale price is split by the variation's tax rate. The price item carries
                    // the tax-free sale amount, while listPrice stays as computed.
                    Statik.KDVHesapla(e1.SFUrun.KdvOrani, PlatformSatisFiyat, out salePriceWithoutTax, out taxRate);
                    // At most one price item is queued per platform product. The stock item below
                    // is added regardless, so the stock queue can be longer than the price queue,
                    // and the two batch loops count them separately.
                    if (!e.priceUpdateModels.Any(e2.IsPriceModelOfPlatformProduct))
                    {
                        e.priceUpdateModels.Add(new PriceModels.Item()
                        {
                            stockCode = e2.PlatformUrun.PlatformStokKod,
                            merchantId = merchantId,
                            salePrice = salePriceWithoutTax,
                            listPrice = PlatformListeFiyati,
                        });
                    }

                    StockModels.Item e4 = new StockModels.Item();
                    e4.stockCode = e2.PlatformUrun.PlatformStokKod.ToString();
                    e4.merchantId = merchantId;
                    e4.options = new List<StockModels.Option>();
                    var stockUnitOptions = new List<StockModels.Option>();
                    // A single barcode/quantity option is prepared, and only when the platform
                    // product has a PlatformUrunID. stockUnitOptions therefore holds zero or one
                    // entry.
                    if (!string.IsNullOrEmpty(e2.PlatformUrun.PlatformUrunID))
                    {
                        var stockUnitOption = new StockModels.Option();
                        stockUnitOption.barcode = e2.Barcode;
                        stockUnitOption.quantity = stockAmount;
                        stockUnitOptions.Add(stockUnitOption);
                    }
                    // PlatformUniqId holds a JSON list. A non-empty list makes the item carry
                    // options; an empty list or a null result drops the options and sends
                    // stockAmount directly.
                    if (!string.IsNullOrEmpty(e2.PlatformUrun.PlatformUniqId))
                    {
                        var options = JsonConvert.DeserializeObject<List<PlatformUniqIdModel>>(e2.PlatformUrun.PlatformUniqId);
                        if (options != null)
                        {
                            if (options.Count > 0)
                            {
                                e4.options = stockUnitOptions;
                                // With at most one option, the sum equals stockAmount when the
                                // option exists. With no option the code falls back to
                                // stockAmount, so the quantity matches either way.
                                e4.quantity = e4.options.Count > 0 ? e4.options.Sum(OptionSelectors.Instance.Quantity) : stockAmount;
                            }
                            else
                            {
                                e4.quantity = stockAmount;
                                e4.options = null;
                            }
                        }
                        else
                        {
                            e4.quantity = stockAmount;
                            e4.options = null;
                        }
                    }
                    else
                    {
                        // Without a PlatformUniqId the same rule applies, using the
                        // QuantityDefault selector instead of Quantity.
                        e4.options = stockUnitOptions;
                        e4.quantity = e4.options.Count > 0 ? e4.options.Sum(OptionSelectors.Instance.QuantityDefault) : stockAmount;
                    }
                    e.stockUpdateModels.Add(e4);
                }
            }
            // The batch count is a ceiling division by 19. For example, 45 items give 45 / 19 = 2
            // with remainder 7, so 3 batches of 19, 19 and 7.
            int totalProductCount = e.stockUpdateModels.Count;
            int part2 = 19;
            int limit2 = part2;
            int circle2 = totalProductCount / limit2;
            if (totalProductCount % limit2 != 0)
                circle2++;
            int procentResult2 = 0;
            e.currentCount = 0;
            for (int j = 0; j < circle2; j++)
            {
                StockBatchScope e2 = new StockBatchScope();
                // Only the last batch shrinks. After 38 items are processed, 45 − 38 = 7 < 19, so
                // limit2 becomes 7.
                if (totalProductCount - procentResult2 < limit2)
                {
                    limit2 = totalProductCount - procentResult2;
                }
                StockModels.Request e3 = new StockModels.Request();
                List<StockModels.Item> ipUpdateListModel = new List<StockModels.Item>();
                List<MarketPlace.Model.UrunAktarimLogModel> logs = new List<MarketPlace.Model.UrunAktarimLogModel>();
                List<MarketPlace.Model.PlatformUrunModel> platformUrunlerListem = new List<MarketPlace.Model.PlatformUrunModel>();
                for (int i = 0; i < limit2; i++)
                {
                    // The index uses part2 rather than limit2 because limit2 changes only on the
                    // last batch. Batch 2, item 3 is index 2 × 19 + 3 = 41.
                    e.currentCount = j * part2 + i;
                    procentResult2++;
                    int c1 = e.stockUpdateModels.Count;
                    // The status text combines the queue size with the running processed count.
                    string p1s = c1 + SoldeVan.BL.Helper.Lang(31896) + procentResult2;
                    Statik.SetDurumOtoUrunDurum(MarketPlace.Model.EntegrasyonTipi.AmazonEU, SoldeVan.BL.Helper.Lang(362062) + p1s);
                    Varyasyon SFUrun = new Varyasyon();
                    // The stock code is checked for two Lang markers to choose the ID predicate or
                    // the card-ID predicate. If it contains neither, SFUrun stays a blank
                    // variation.
                    if (e.stockUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362127)))
                        SFUrun = SFUrunler.Where(e.IsStockVariationById).FirstOrDefault();
                    else if (e.stockUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362134)))
                        SFUrun = SFUrunler.Where(e.IsStockVariationByCardId).FirstOrDefault();
                    if (SFUrun == null)
                    {
                        SFUrun = new Varyasyon();
                        // When no variation is found, a placeholder takes its number from the
                        // second '-' part of the stock code; a code shaped "AB-123" yields 123.
                        SFUrun.UrunKartiID = e.stockUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362134)) ? Convert.ToInt32(e.stockUpdateModels[e.currentCount].stockCode.Split('-')[1].ToString()) : 0;
                        SFUrun.ID = e.stockUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362127)) ? Convert.ToInt32(e.stockUpdateModels[e.currentCount].stockCode.Split('-')[1].ToString()) : 0;
                    }
                    ipUpdateListModel.Add(e.stockUpdateModels[e.currentCount]);
                    // The price item matching the current stock item supplies the list and sale
                    // prices recorded in this log entry.
                    var cProd = e.priceUpdateModels.Where(e.IsPriceOfCurrentStock).FirstOrDefault();
                    // Each stock item gets a log entry with Basarili left unset; the response
                    // handling below may mark it.
                    logs.Add(new MarketPlace.Model.UrunAktarimLogModel()
                    {
                        UrunID = SFUrun.ID,
                        UrunKartiID = SFUrun.UrunKartiID,
                        StokKod = e.stockUpdateModels[e.currentCount].stockCode,
                        Barkod = "",
                        ListeFiyat = cProd.listPrice,
                        IndirimliFiyat = cProd.salePrice,
                        StokAdet = e.stockUpdateModels[e.currentCount].quantity,
                        AktarimTip = MarketPlace.Model.AktarimTip.Fiyat,
                        Platform = SoldeVan.BL.Helper.Lang(77676),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.AmazonEU,
                        SetID = setid,
                        EksiStokAdet = Input.SFEksiStokAdedi,
                        IslemTarih = DateTime.Now,
                    });
                    // The matching platform record gets its stock code and quantity updated in
                    // memory. It is collected for the database write, which runs only after a
                    // response that is not flagged Hatali.
                    var platformUrunleri = platformUrunler.Where(e.IsPlatformProductOfCurrentStock).FirstOrDefault();
                    if (platformUrunleri != null)
                    {
                        platformUrunleri.PlatformStokKod = e.stockUpdateModels[e.currentCount].stockCode;
                        platformUrunleri.PlatformStokAdet = e.stockUpdateModels[e.currentCount].quantity;
                        platformUrunleri.PlatformUrunID = platformUrunleri.PlatformUrunID;
                        platformUrunlerListem.Add(platformUrunleri);
                    }
                }
                e3.items = ipUpdateListModel;
                string inventory = JsonConvert.SerializeObject(e3);
                // The batch is sent as one JSON request holding all of this batch's items.
                e2.Result = SendRequest(SoldeVan.BL.Helper.Lang(362145), inventory, SoldeVan.BL.Helper.Lang(294334), 100000);
                // When the response has no Model, nothing is marked, saved or logged for this
                // batch.
                if (e2.Result.Model != null)
                {
                    try
                    {
                        StockResponseScope e5 = new StockResponseScope();
                        // The response is parsed as a JSON object whose properties are indexed by
                        // stock code.
                        e5.Response = JObject.Parse(e2.Result.Model.ToString());
                        if (!e2.Result.Hatali)
                        {
                            foreach (var x in platformUrunlerListem)
                            {
                                StockResultScope e6 = new StockResultScope();
                                e6.ResponseScope = e5;
                                e6.StockCode = x.PlatformStokKod;
                                // Stock codes missing from the response leave their log entries
                                // unchanged.
                                if (e6.ResponseScope.Response[e6.StockCode] != null)
                                {
                                    StockMessageScope e7 = new StockMessageScope();
                                    e7.Message = e6.ResponseScope.Response[e6.StockCode].ToString();
                                    // A message containing the Lang(78070) text marks that stock
                                    // code's logs failed through e7; any other message marks them
                                    // succeeded.
                                    if (e7.Message.Contains(SoldeVan.BL.Helper.Lang(78070)))
                                        logs.Where(e6.IsLogOfStockCode).ToList().ForEach(e7.MarkLogFailed);
                                    else
                                        logs.Where(e6.IsSuccessLogOfStockCode).ToList().ForEach(e6.MarkLogSucceeded);
                                }
                            }
                            // The collected platform records are saved only after every stock code
                            // in the batch has been checked.
                            DBIslemleri.PlatformUrun.Update(platformUrunlerListem);
                        }
                    }
                    catch
                    {
                        // A parse or processing failure marks the whole batch failed. Local
                        // platform records are still written back when the request itself was not
                        // flagged as failed.
                        logs.ForEach(e2.MarkLogFailed);
                        if (!e2.Result.Hatali)
                        {
                            DBIslemleri.PlatformUrun.Update(platformUrunlerListem);
                        }
                    }
                    // Logs are written whenever a Model came back, including after the catch path.
                    BLRaporlama bL = new BLRaporlama();
                    bL.UrunStokFiyatAktarimLog(logs);
                }
            }

            // Price batches use the same ceiling division by 19 over their own queue. currentCount
            // is reset so the price predicates start from the first item.
            int totalProductCount_1 = e.priceUpdateModels.Count;
            int part_1 = 19;
            int limit_1 = part_1;
            int circle_1 = totalProductCount_1 / limit_1;
            if (totalProductCount_1 % limit_1 != 0)
                circle_1++;
            int procentResult_1 = 0;
            e.currentCount = 0;
            for (int j = 0; j < circle_1; j++)
            {
                PriceBatchScope e12 = new PriceBatchScope();
                if (totalProductCount_1 - procentResult_1 < limit_1)
                {
                    limit_1 = totalProductCount_1 - procentResult_1;
                }
                PriceModels.Request platformRequestModelList = new PriceModels.Request();
                List<PriceModels.Item> orderRequestList = new List<PriceModels.Item>();
                List<MarketPlace.Model.UrunAktarimLogModel> platformLogModelList = new List<MarketPlace.Model.UrunAktarimLogModel>();
                List<MarketPlace.Model.PlatformUrunModel> platformUrunlerListem = new List<MarketPlace.Model.PlatformUrunModel>();
                for (int i = 0; i < limit_1; i++)
                {
                    e.currentCount = j * part_1 + i;
                    procentResult_1++;
                    // The percentage is taken against SFUrunler.Count, not the price queue size.
                    // With 50 variations and index 9: 100 × 10 / 50 = 20.
                    MarketPlace.Model.ProductStatusReport stResult = new MarketPlace.Model.ProductStatusReport
                    {
                        Platform = MarketPlace.Model.EntegrasyonTipi.AmazonEU,
                        DoProccess = SoldeVan.BL.Helper.Lang(31962) + SFUrunler.Count + SoldeVan.BL.Helper.Lang(31896) + procentResult_1,
                        DoTotalCount = SFUrunler.Count + SoldeVan.BL.Helper.Lang(31896) + procentResult_1,
                        DoPercent = Convert.ToInt32(100 * (e.currentCount + 1) / SFUrunler.Count)
                    };
                    Statik.SetProductTransferStatus(stResult);
                    Varyasyon sfUrun = new Varyasyon();
                    // Each variation is resolved in the same way as in the stock loop, from the
                    // price item's stock code.
                    if (e.priceUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362127)))
                        sfUrun = SFUrunler.Where(e.IsPriceVariationById).FirstOrDefault();
                    else if (e.priceUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362134)))
                        sfUrun = SFUrunler.Where(e.IsPriceVariationByCardId).FirstOrDefault();
                    if (sfUrun == null)
                    {
                        sfUrun = new Varyasyon();
                        sfUrun.UrunKartiID = e.priceUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362134)) ? Convert.ToInt32(e.priceUpdateModels[e.currentCount].stockCode.Split('-')[1].ToString()) : 0;
                        sfUrun.ID = e.priceUpdateModels[e.currentCount].stockCode.Contains(SoldeVan.BL.Helper.Lang(362127)) ? Convert.ToInt32(e.priceUpdateModels[e.currentCount].stockCode.Split('-')[1].ToString()) : 0;
                    }
                    orderRequestList.Add(e.priceUpdateModels[e.currentCount]);
                    // Price log entries are typed Urun with StokAdet 0; their prices are taken
                    // from the item being sent.
                    platformLogModelList.Add(new MarketPlace.Model.UrunAktarimLogModel()
                    {
                        UrunID = sfUrun.ID,
                        UrunKartiID = sfUrun.UrunKartiID,
                        StokKod = e.priceUpdateModels[e.currentCount].stockCode,
                        Barkod = "",
                        ListeFiyat = e.priceUpdateModels[e.currentCount].listPrice,
                        IndirimliFiyat = e.priceUpdateModels[e.currentCount].salePrice,
                        StokAdet = 0,
                        AktarimTip = MarketPlace.Model.AktarimTip.Urun,
                        Platform = SoldeVan.BL.Helper.Lang(77676),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.AmazonEU,
                        SetID = setid,
                        EksiStokAdet = Input.SFEksiStokAdedi,
                    });
                    // The matched platform record takes the sent sale and list prices. It is saved
                    // after the response only when the request was not flagged Hatali.
                    var platformUrunleri = platformUrunler.Where(e.IsPlatformProductOfCurrentPrice).FirstOrDefault();
                    if (platformUrunleri != null)
                    {
                        platformUrunleri.PlatformSatisFiyat = e.priceUpdateModels[e.currentCount].salePrice;
                        platformUrunleri.PlatformListeFiyat = e.priceUpdateModels[e.currentCount].listPrice;
                        platformUrunlerListem.Add(platformUrunleri);
                    }
                }
                platformRequestModelList.items = orderRequestList;
                string product = JsonConvert.SerializeObject(platformRequestModelList);
                // The price batch goes to a separate endpoint string, with the same second
                // argument and number as the stock request.
                e12.Result = SendRequest(SoldeVan.BL.Helper.Lang(362208), product, SoldeVan.BL.Helper.Lang(294334), 100000);
                if (e12.Result.Model != null)
                {
                    try
                    {
                        JObject jResult = JObject.Parse(e12.Result.Model.ToString());
                        if (!e12.Result.Hatali)
                        {
                            foreach (var x in platformUrunlerListem)
                            {
                                PriceResultScope e13 = new PriceResultScope();
                                e13.StockCode = x.PlatformStokKod;
                                if (jResult[e13.StockCode] != null)
                                {
                                    // An entry is processed only when either of the two keys is
                                    // present. HasError comes from the first key (false when
                                    // absent), and Message from the third key (empty when absent).
                                    if (jResult[e13.StockCode][SoldeVan.BL.Helper.Lang(78070)] != null || jResult[e13.StockCode][SoldeVan.BL.Helper.Lang(246582)] != null)
                                    {
                                        PriceMessageScope e14 = new PriceMessageScope();
                                        e14.HasError = jResult[e13.StockCode][SoldeVan.BL.Helper.Lang(78070)] != null ? Convert.ToBoolean(jResult[e13.StockCode][SoldeVan.BL.Helper.Lang(78070)]) : false;
                                        e14.Message = jResult[e13.StockCode][SoldeVan.BL.Helper.Lang(81487)] != null ? jResult[e13.StockCode][SoldeVan.BL.Helper.Lang(81487)].ToString() : string.Empty;
                                        // ApplyResult is applied to every log whose stock code
                                        // matches this response entry.
                                        platformLogModelList.Where(e13.IsLogOfStockCode).ToList().ForEach(e14.ApplyResult);
                                    }
                                }
                            }
                            DBIslemleri.PlatformUrun.Update(platformUrunlerListem);
                        }
                    }
                    catch (Exception)
                    {
                        // A parse or processing failure marks every price log in the batch failed.
                        // The records are still saved when the request was not flagged Hatali.
                        platformLogModelList.ForEach(e12.MarkLogFailed);
                        if (!e12.Result.Hatali)
                        {
                            DBIslemleri.PlatformUrun.Update(platformUrunlerListem);
                        }
                    }
                    // The price logs are written whenever a Model came back, including after the
                    // catch path.
                    BLRaporlama bL = new BLRaporlama();
                    bL.UrunStokFiyatAktarimLog(platformLogModelList);
                }
                // A 100% status carrying the current time is posted after each price batch, not
                // only after the last one.
                MarketPlace.Model.ProductStatusReport adet = new MarketPlace.Model.ProductStatusReport { Platform = MarketPlace.Model.EntegrasyonTipi.AmazonEU, DoProccess = SoldeVan.BL.Helper.Lang(32044) + DateTime.Now.ToString(SoldeVan.BL.Helper.Lang(32095)) };
                adet.DoPercent = 100;
                Statik.SetProductTransferStatus(adet);
            }
            return rLogs;
        }
    }
}
