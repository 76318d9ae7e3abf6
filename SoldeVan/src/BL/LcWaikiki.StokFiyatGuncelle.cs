/*
 * Pushes stock quantities and prices for LC Waikiki variants to the marketplace, and reloads the
 * local copy of that platform's product list. StokFiyatGuncelle runs in two passes. The first pass
 * checks each variant, computes its stock and prices, and builds parallel stock and price lists.
 * The second pass sends those lists in groups of 100 and writes each group's results back to the
 * log rows. It matches variants to local rows by barcode. LocalDbUrunGuncelle fills those local
 * rows, so it must have run for a variant to be found.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using static SoldeVan.BL.DBIslemleri;

namespace SoldeVan.BL
{
    public partial class LcWaikiki : BLUrunAktarim
    {
        /// <summary>
        /// Picks the product title according to the LcwAyar.UrunAdi setting. An empty setting goes
        /// straight to Statik.GetUrunAdi. The codes "0" to "6" pick the name, the front text or one
        /// of the five custom fields. Any other code, or a picked field that is empty, falls back
        /// to Statik.GetUrunAdi with a different numeric argument.
        /// </summary>
        string GetAmazonUrunAdi(UrunKarti item)
        {
            string pAdi = "";
            if (string.IsNullOrEmpty(ayar.LcwAyar.UrunAdi))
            {
                return Statik.GetUrunAdi(item, ayar, 50000);
            }
            else
            {

                switch (ayar.LcwAyar.UrunAdi.ToString())
                {
                    case "0":
                        pAdi = item.UrunAdi;
                        break;
                    case "1":
                        pAdi = item.OnYazi;
                        break;
                    case "2":
                        pAdi = item.OzelAlan1;
                        break;
                    case "3":
                        pAdi = item.OzelAlan2;
                        break;
                    case "4":
                        pAdi = item.OzelAlan3;
                        break;
                    case "5":
                        pAdi = item.OzelAlan4;
                        break;
                    case "6":
                        pAdi = item.OzelAlan5;
                        break;
                    default:
                        pAdi = "";
                        break;
                }
                if (string.IsNullOrEmpty(pAdi))
                {
                    return Statik.GetUrunAdi(item, ayar, 5000);
                }
                else
                {
                    return pAdi;
                }
            }

        }
        /// <summary>
        /// Returns one Stok log row per variant that got through all checks, plus one Fiyat row
        /// when price updating is on. Variants that fail the barcode, local-row or campaign checks
        /// are logged to the database at once and are not returned. Variants not sent to the
        /// marketplace get no row in either case. When isCampaign is false, campaign stock codes
        /// are skipped.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> LocalDbUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false)


        {

            // The campaign list is read once, before the loop. The same snapshot then decides the
            // skip for every variant in this run.
            List<CampaignProductRequestModel> CampaignProductItems = Helper.GetCampaignProducts();


            Statik.SetDurumOtoUrunDurum(entegrasyonTipi, "LcWaikiki Ürün Aktarılıyor.");

            if (doviz == null)
            {
                // When no currency list is passed in, the currencies are loaded here. The method
                // needs a list to pick the active rate.
                doviz = Statik.GetParaBirimleri(false);
            }

            BLRaporlama LogDB = new BLRaporlama();
            var sonucListesi = new List<UrunAktarimLogModel>();
            int gonderilen = 0;

            // The stock and price lists are always appended together in the first pass. Index i in
            // both therefore refers to the same variant, which the grouped sending relies on.
            LcWaikiki.UpdateModel.UpdateStock updateItems = new UpdateModel.UpdateStock() { items = new List<UpdateModel.StockItem>() };

            LcWaikiki.UpdateModel.UpdatePrice updatePriceItems = new UpdateModel.UpdatePrice() { products = new List<UpdateModel.PriceItem>() };



            // Every log row written in this run carries this one SetID, so the whole run can be
            // grouped later.
            string AktarimSetId = Extends.GetNewGuid();

            string barkod = "";
            foreach (var Urun in urunler)
            {
                gonderilen++;

                // The platform barcode is built per variant. When it cannot be built, the variant
                // is logged as faulty and skipped.
                Result Sonuc = CreateBarcodeV2(EntegrasyonTipi.LcWaikiki, ayar, Urun);
                if (Sonuc.Hatali)
                {
                    var aktarimLog = new UrunAktarimLogModel()
                    {
                        UrunID = Urun.ID,
                        UrunKartiID = Urun.ID,
                        StokKod = Urun.StokKodu,
                        Barkod = Urun.Barkod,
                        Basarili = false,
                        HataMesaj = Sonuc.Mesaj,
                        AktarimTip = AktarimTip.Hatali,
                        Platform = "LcWaikiki",
                        PlatformTip = EntegrasyonTipi.LcWaikiki,
                        IslemTarih = DateTime.Now,
                        SetID = AktarimSetId,
                        EksiStokAdet = ayar.LcwAyar.EksiStokAdedi
                    };
                    // Failure rows are written straight to the database and are never added to
                    // sonucListesi.
                    LogDB.UrunStokFiyatAktarimLog(aktarimLog);
                    continue;
                }

                barkod = Sonuc.Model.ToString();

                // The match uses PlatformStokKod, which LocalDbUrunGuncelle fills with the
                // marketplace barcode. A variant with no match has never been sent to the
                // marketplace.
                var LocalDb = LocalDbUrunler.FirstOrDefault(x => x.PlatformStokKod == barkod);
                if (LocalDb == null)
                {
                    var aktarimLog = new UrunAktarimLogModel()
                    {
                        UrunID = Urun.ID,
                        UrunKartiID = Urun.UrunKartiID,
                        StokKod = Urun.StokKodu,
                        Barkod = Urun.Barkod,
                        Basarili = false,
                        HataMesaj = Urun.Barkod + " Pazaryerine Aktarılmamıştır.",
                        AktarimTip = AktarimTip.Eklenmemis,
                        Platform = "LcWaikiki",
                        PlatformTip = EntegrasyonTipi.LcWaikiki,
                        IslemTarih = DateTime.Now,
                        SetID = AktarimSetId,
                        EksiStokAdet = ayar.LcwAyar.EksiStokAdedi
                    };
                    LogDB.UrunStokFiyatAktarimLog(aktarimLog);
                    continue;
                }

                if (CampaignProductItems.Count > 0)
                {
                    // A stock code in the campaign list is skipped unless isCampaign is true. This
                    // keeps the regular run from overwriting campaign updates.
                    if (CampaignProductItems.Where(x => x.StockCode == Urun.StokKodu).Count() > 0 && !isCampaign)
                    {
                        //Campaign Jobs trafından da update geldiği için bu kod yazdık
                        LogDB.UrunStokFiyatAktarimLog(new UrunAktarimLogModel()
                        {
                            UrunID = Urun.ID,
                            UrunKartiID = Urun.UrunKartiID,
                            StokKod = Urun.StokKodu,
                            Barkod = Urun.Barkod,
                            ListeFiyat = 0,
                            IndirimliFiyat = 0,
                            StokAdet = 0,
                            AktarimTip = AktarimTip.Eklenmemis,
                            Platform = "LcWaikiki",
                            PlatformTip = EntegrasyonTipi.LcWaikiki,
                            IslemTarih = DateTime.Now,
                            HataMesaj = "Kampanya Jobs Taarfından Güncellendiği İçin İsteği Almadık",
                            Basarili = false
                        });
                        continue;
                    }
                }


                // The first active currency supplies the exchange rate. With none active, a TL
                // entry with rate 1 is used, which leaves prices unchanged.
                var para = doviz.FirstOrDefault(x => x.Aktif == true);
                if (para == null)
                {
                    para = new ParaBirimi()
                    {
                        Tanim = "TL",
                        Kur = 1
                    };
                }
                double komisyonDegeri = 0;
                KomisyonTip komisyonTipi = KomisyonTip.Fiyat;
                // The commission type and value come back through the ref parameters. The LcwAyar
                // fields feed the choice between the product's marketplace group and the global
                // commission settings.
                Helper.KomisyonTipDegerBul(Urun, ayar.LcwAyar.KomisyonMarketPlaceGrupdanAktar, ayar.LcwAyar.MarketPlaceAktif, ayar.LcwAyar.KomisyonTipi, ayar.LcwAyar.KomisyonDegeri.ToDouble(), ref komisyonTipi, ref komisyonDegeri);
                double indirimliFiyat = 0;
                double satisFiyat = 0;
                // Both branches apply the commission to the configured price type. Only the
                // TL-after variant receives the exchange rate.
                if (ayar.KomisyonHesaplaTLSonrasi)
                {
                    indirimliFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, FiyatTuruHesapla(Urun, ayar.LcwAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                    satisFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, FiyatTuruHesapla(Urun, ayar.LcwAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                }
                else
                {
                    indirimliFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(Urun, ayar.LcwAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                    satisFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(Urun, ayar.LcwAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                }
                // Whichever branch was taken, the result is multiplied by the rate and rounded to
                // 2 decimals. For example, 100.005 at rate 1.2 gives 120.006, which rounds to
                // 120.01.
                indirimliFiyat = Math.Round(indirimliFiyat * para.Kur, 2);
                satisFiyat = Math.Round(satisFiyat * para.Kur, 2);
                // A discounted price of 0 means no discounted price was found. The list price is
                // then sent for both fields.
                if (indirimliFiyat == 0)
                {
                    indirimliFiyat = satisFiyat;
                }
                int itemStok;
                // An inactive product card or an inactive variant sends stock 0, which takes the
                // item off sale without removing it.
                if (Urun.UrunKartiAktif && Urun.Aktif)
                {
                    itemStok = Convert.ToInt32(Helper.StokAdediBul(Urun, ayar.LcwAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayar.LcwAyar.MarketPlaceAktif, ayar.LcwAyar.EksiStokAdedi));
                }
                else
                {
                    itemStok = 0;
                }

                LcWaikiki.UpdateModel.StockItem updateStockModel = new UpdateModel.StockItem()
                {
                    supplierId = Convert.ToInt32(ayar.LcwAyar.SupplierId),
                    barcode = barkod,
                    quantity = itemStok,
                };

                // PlatformUrunID holds the supplier code stored by LocalDbUrunGuncelle, converted
                // to int here. The country and currency codes are fixed and do not follow the
                // chosen currency.
                LcWaikiki.UpdateModel.PriceItem updatePriceModel = new UpdateModel.PriceItem()
                {
                    supplierId = Convert.ToInt32(ayar.LcwAyar.SupplierId),
                    productId = Convert.ToInt32(LocalDb.PlatformUrunID),
                    salePrice = indirimliFiyat,
                    listPrice = satisFiyat,
                    CountryCode = "TR",
                    CurrencyCode = "TL"
                };

                if (LocalDb != null)
                {
                    // The local row takes the new stock and prices before the marketplace has
                    // answered. It is saved even if the later request fails.
                    LocalDb.PlatformStokAdet = itemStok;
                    LocalDb.PlatformListeFiyat = satisFiyat;
                    LocalDb.PlatformSatisFiyat = indirimliFiyat;
                    PlatformUrun.Update(LocalDb);
                }



                // Basarili starts as true. The batch result or an HTTP error in the sending pass
                // overwrites it for the group.
                var stokAktarimLog = new UrunAktarimLogModel()
                {
                    UrunID = Urun.ID,
                    UrunKartiID = Urun.UrunKartiID,
                    AktarimTip = AktarimTip.Stok,
                    Barkod = barkod,
                    StokAdet = itemStok,
                    IndirimliFiyat = indirimliFiyat,
                    ListeFiyat = satisFiyat,
                    Platform = "LcWaikiki",
                    PlatformTip = EntegrasyonTipi.LcWaikiki,
                    IslemTarih = DateTime.Now,
                    Basarili = true,
                    StokKod = Urun.StokKodu,
                    SetID = AktarimSetId,
                    EksiStokAdet = ayar.LcwAyar.EksiStokAdedi
                };
                sonucListesi.Add(stokAktarimLog);

                // A Fiyat row exists only when FiyatGuncelle is 1. The same setting later decides
                // whether prices are sent at all.
                if (ayar.LcwAyar.FiyatGuncelle == 1)
                {
                    var fiyatAktarimLog = new UrunAktarimLogModel()
                    {
                        UrunID = Urun.ID,
                        UrunKartiID = Urun.UrunKartiID,
                        AktarimTip = AktarimTip.Fiyat,
                        Barkod = barkod,
                        StokAdet = itemStok,
                        IndirimliFiyat = indirimliFiyat,
                        ListeFiyat = satisFiyat,
                        Platform = "LcWaikiki",
                        PlatformTip = EntegrasyonTipi.LcWaikiki,
                        IslemTarih = DateTime.Now,
                        Basarili = true,
                        StokKod = Urun.StokKodu,
                        SetID = AktarimSetId,
                        EksiStokAdet = ayar.LcwAyar.EksiStokAdedi
                    };
                    sonucListesi.Add(fiyatAktarimLog);

                }
                updateItems.items.Add(updateStockModel);
                updatePriceItems.products.Add(updatePriceModel);

            }

            ProductStatusReport productStatusReport = new ProductStatusReport();
            int totalUpdates = updateItems.items.Count;

            double percent = 0;
            // Each item adds this much to percent. With zero items, no group runs and nothing is
            // sent.
            double percentStep = 100f / totalUpdates;

            int groupSize = 100;
            int groupSize2 = groupSize;
            // This is ceiling division. For example, 250 items give 250 / 100 = 2, plus 1 for the
            // remainder of 50, so 3 groups.
            int totalGroups = totalUpdates / groupSize2;
            if (totalUpdates % groupSize2 != 0)
            {
                totalGroups = totalGroups + 1;
            }

            int currentProductIndex = 0;
            for (int currentGroup = 0; currentGroup < totalGroups; currentGroup++)
            {
                // Only the last group can be short. In the 250 example, groupSize2 drops to 50
                // there, and no later group reads it.
                if ((totalUpdates - currentProductIndex) < groupSize2)
                {
                    groupSize2 = (totalUpdates - currentProductIndex);
                }

                UpdateModel.UpdateStock items = new UpdateModel.UpdateStock() { items = new List<UpdateModel.StockItem>() };
                UpdateModel.UpdatePrice pItems = new UpdateModel.UpdatePrice() { products = new List<UpdateModel.PriceItem>() };



                List<PlatformUrunModel> pUrunler = PlatformUrun.Sec(new PlatformUrunFiltreModel()
                {
                    PlatformTipi = entegrasyonTipi
                });



                for (int currentItem = 0; currentItem < groupSize2; currentItem++)
                {
                    // gonderilen now holds the absolute index into the parallel lists. It uses the
                    // full groupSize, so group 2, item 5 is index 205.
                    gonderilen = currentGroup * groupSize + currentItem;
                    currentProductIndex++;
                    percent += percentStep;

                    items.items.Add(updateItems.items[gonderilen]);
                    pItems.products.Add(updatePriceItems.products[gonderilen]);
                    string status = $"{updateItems.items.Count.ToString()}/{currentProductIndex.ToString()}";
                    Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.LcWaikiki, $"LcWaikiki Ürünleri Gönderiliyor. {status}");
                    // DoPercent uses integer arithmetic. Index 49 of 250 gives 100 * 50 / 250 =
                    // 20.
                    Statik.SetProductTransferStatus(new ProductStatusReport()
                    {
                        Platform = EntegrasyonTipi.LcWaikiki,
                        DoProccess = $"Ürün Gönderiliyor  {updateItems.items.Count.ToString()}/{currentProductIndex.ToString()}",
                        DoTotalCount = $"{updateItems.items.Count.ToString()}/{currentProductIndex.ToString()}",
                        DoPercent = Convert.ToInt32(100 * (gonderilen + 1) / updateItems.items.Count)
                    });
                }

                // One stock request is sent per group. The reply only gives a batch id, and the
                // outcome is read back with GetStockBatch.
                if (items.items.Count > 0)
                {

                    IRestResponse response = UpdateStockProducts(items);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The reply body is parsed as JSON only on HTTP 200. The batch lookup only
                        // happens when batchRequestId is present.
                        JObject jobAnswer = JObject.Parse(response.Content);
                        if (jobAnswer != null)
                        {
                            if (jobAnswer["batchRequestId"] != null)
                            {
                                var stockBatchResponseModel = GetStockBatch(jobAnswer["batchRequestId"].ToString());
                                try
                                {
                                    // The batch result is written to this group's stock rows.
                                    bool isProgress = stockBatchResponseModel.batchCount > 0;
                                    // Any batchCount above zero marks all of the group's stock
                                    // rows successful. Zero marks them all failed, matched by
                                    // barcode.
                                    sonucListesi.Where(x => x.AktarimTip == AktarimTip.Stok && items.items.Any(i => i.barcode == x.Barkod)).ToList().ForEach(x =>
                                    {
                                        x.IslemTarih = DateTime.Now;
                                        x.Basarili = isProgress;
                                        x.StatusUpdateDateTime = DateTime.Now;
                                        x.Status = isProgress ? "Güncelleme Sağlandı" : "Güncelleme Hatası.";
                                    });
                                }
                                catch
                                {

                                }
                            }
                        }

                    }
                    else
                    {
                        sonucListesi.Where(x => x.AktarimTip == AktarimTip.Stok && items.items.Any(i => i.barcode == x.Barkod)).ToList().ForEach(x =>
                        {
                            // On a non-OK reply, the status code and body are stored as the error
                            // text and the row is marked failed.
                            x.HataMesaj = (int)response.StatusCode + Environment.NewLine + response.Content;
                            x.Basarili = false;
                        });
                    }
                }

                // Prices go out only when FiyatGuncelle is 1. The price rows for this group are
                // found by the group's stock barcodes, which line up because both lists were
                // filled together.
                if (pItems.products.Count > 0)
                {
                    if (ayar.LcwAyar.FiyatGuncelle == 1)
                    {

                        IRestResponse priceResponse = UpdatePriceProducts(pItems);
                        if (priceResponse.StatusCode == HttpStatusCode.OK)
                        {
                            JObject jobAnswer = JObject.Parse(priceResponse.Content);
                            if (jobAnswer != null)
                            {
                                if (jobAnswer["batchRequestId"] != null)
                                {
                                    var priceBatchResponseModel = GetPriceBatch(jobAnswer["batchRequestId"].ToString());
                                    try
                                    {
                                        // isSuccessful is compared as the string "true". Any other
                                        // value, including a different letter case, counts as
                                        // failure.
                                        bool isProgress = priceBatchResponseModel.isSuccessful == "true" ? true : false;
                                        sonucListesi.Where(x => x.AktarimTip == AktarimTip.Fiyat && items.items.Any(i => i.barcode == x.Barkod)).ToList().ForEach(x =>
                                        {
                                            x.IslemTarih = DateTime.Now;
                                            x.Basarili = isProgress;
                                            x.StatusUpdateDateTime = DateTime.Now;
                                            x.Status = isProgress ? "Güncelleme Sağlandı" : "Güncelleme Hatası.";

                                        });
                                    }
                                    catch
                                    {

                                    }
                                }
                            }

                        }
                        else
                        {
                            // On a non-OK price reply, the status code and body become the error
                            // text of this group's price rows.
                            sonucListesi.Where(x => x.AktarimTip == AktarimTip.Fiyat && items.items.Any(i => i.barcode == x.Barkod)).ToList().ForEach(x =>
                            {
                                x.HataMesaj = (int)priceResponse.StatusCode + Environment.NewLine + priceResponse.Content;
                                x.Basarili = false;
                            });
                        }
                    }
                }
                if (sonucListesi.Count > 0)
                {
                    // After every group, the rows of that group's barcodes are written.
                    LogDB.UrunStokFiyatAktarimLog(sonucListesi.Where(x => items.items.Any(i => i.barcode == x.Barkod)).ToList());

                }
            }

            // A fresh report replaces the per-item progress. It sets the percentage to 100 and
            // stamps the send time.
            productStatusReport = new ProductStatusReport() { Platform = EntegrasyonTipi.LcWaikiki };
            productStatusReport.DoProccess = "LcWaikiki Ürün Gönderim Tarihi" + DateTime.Now.ToString("dd.MM.yyyy HH:mm");
            productStatusReport.DoPercent = 100;
            Statik.SetProductTransferStatus(productStatusReport);
            return sonucListesi;
        }

        /// <summary>
        /// Rebuilds the local LC Waikiki product table from the marketplace list. Its barcode and
        /// supplier-code fields are what StokFiyatGuncelle matches and sends against.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            // Existing rows for the platform are deleted before the fetch. If the fetch or insert
            // throws, the exception is caught and the table is left without rows for this
            // platform.
            PlatformUrun.DeletByPlatformID(EntegrasyonTipi.LcWaikiki, false);
            try
            {
                // Each returned element holds a page of products. Their products are flattened
                // into one list.
                var p = GetProductList("var");

                List<PlatformUrunModel> ProductList = new List<PlatformUrunModel>();
                foreach (var item in p)
                {
                    // The barcode goes into both stock-code fields. The supplier code becomes
                    // PlatformUrunID, which StokFiyatGuncelle later converts to the int productId.
                    var sPlatformUrunList = item.products.Select(x => new PlatformUrunModel()
                    {
                        id = 0,
                        PlatformID = entegrasyonTipi,
                        PlatformTipi = EntegrasyonTipi.LcWaikiki,
                        PlatformUrunID = x.productContentIdentifier.supplierCode.ToString(),
                        PlatformStokKodu = x.barcode,
                        PlatformStokKod = x.barcode,
                        PlatformStokAdet = x.quantity,
                        PlatformListeFiyat = x.listPrice,
                        PlatformSatisFiyat = x.salePrice,

                    }).ToList();

                    ProductList.AddRange(sPlatformUrunList);
                }
                // All rows are inserted in one call, after every page has been mapped.
                PlatformUrun.Ekle(ProductList);
            }
            catch (Exception e)
            {

            }
            // The sync date is set after the try block, so it is updated whether or not the reload
            // succeeded.
            DBLocal.SyncTable_SetUpdateDate(Statik.Value.LcWaikikiUrunler, "UrunSync32", false);
        }

    }
}
