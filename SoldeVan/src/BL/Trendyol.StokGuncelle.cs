/*
 * Pushes stock quantities, and optionally prices, of local product variants to Trendyol in batches
 * and logs the outcome of each one. StokGuncelle first walks the variants and derives a sale price
 * and a list price from the configured price types, the commission and the currency rate. It works
 * out a quantity from either the variant or a chosen store's stock, and keeps only variants whose
 * barcode matches a known platform product and that are not in a campaign. The collected items are
 * then sent one hundred at a time, and each batch result is polled until it is complete.
 * Successful items are then saved back to the platform product records and the batch's rows are
 * logged. Settings in Ayarlar drive most choices, and setID ties the logs of one call together.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {

        #region StokGuncelle


        /// <summary>
        /// Trendyol Urun Stok Güncelleme
        /// </summary>
        public List<MarketPlace.Model.UrunAktarimLogModel> StokGuncelle(List<MarketPlace.Calderel.Urun.Varyasyon> urunler, List<PlatformUrunModel> tyUrunler, List<MarketPlace.Calderel.Urun.ParaBirimi> doviz = null, bool isCampaign = false)
        {
            // Campaign products are read once per call; any variant whose barcode appears here is
            // skipped below unless isCampaign is true.
            List<MarketPlace.Model.CampaignModels.CampaignProductRequestModel> campaignProductList = Helper.GetCampaignProducts();

            List<MarketPlace.Calderel.Urun.WebMagazaStok> webMagazastok = null;

            // One new identifier per call, stamped on the logs as SetID so the rows from this run
            // can be grouped.
            string setID = Extends.GetNewGuid();

            List<MarketPlace.Model.UrunAktarimLogModel> stokRapor = new List<MarketPlace.Model.UrunAktarimLogModel>();
            Statik.SetDurumLabel("Trendyol Ürün Stok Fiyat Hazırlama");

            // Items gathered here, in variant order, are what the send section later splits into
            // requests.
            List<updatePriceAndInventory.Item> stokFiyatItems = new List<updatePriceAndInventory.Item>();

            BLRaporlama tyRapor = new BLRaporlama();
            // Store stock is loaded only when the quantity should come from a store; otherwise the
            // list stays null and the store branch below is never taken.
            webMagazastok = Ayarlar.TYStoguMagadanAktar ? Statik.MagazaStokListGetir(Ayarlar.TYStokMagaza) : null;
            foreach (var urun in urunler)
            {
                double listeFiyat2 = 0;
                double saticiFiyat2 = 0;
                // When the caller passed no currencies they are loaded on the first variant, and
                // the same list is reused for the rest.
                if (doviz == null)
                {
                    doviz = Statik.GetParaBirimleri();
                }
                MarketPlace.Calderel.Urun.ParaBirimi ParaBirimi = null;
                if (!string.IsNullOrEmpty(urun.ParaBirimi))
                {
                    ParaBirimi = doviz.FirstOrDefault(p => p.Tanim == urun.ParaBirimi);
                }

                // A missing or unmatched currency falls back to TRY with rate 1, so the conversion
                // leaves prices unchanged.
                if (ParaBirimi == null)
                {
                    ParaBirimi = new MarketPlace.Calderel.Urun.ParaBirimi() { Tanim = "TRY", Kur = 1 };
                }
                var komisyon = 0d;

                var komisyonTipi = KomisyonTip.Yok;

                // Fills komisyonTipi and komisyon by reference, from the marketplace group or the
                // global commission settings depending on the flags passed in.
                Helper.KomisyonTipDegerBul(urun, Ayarlar.TYKomisyonMarketPlaceGrupdanAktar, Ayarlar.TYMarketPlaceAktif, Ayarlar.TYKomisyonTipi, Ayarlar.TYKomisyonDegeri.ToDouble(), ref komisyonTipi, ref komisyon);

                var tlKomisyonList = 0d;
                var tlKomisyonInDic = 0d;
                var tlKomisyonDic = 0d;
                // Three candidate prices, each with commission: the list price, the price of the
                // configured TYFiyatTuru type, and the discounted price when one is set. On this
                // path the currency rate is applied inside the commission call; on the other path
                // it is applied after the price choice.
                if (Ayarlar.KomisyonHesaplaTLSonrasi)
                {

                    tlKomisyonList = Extends.KomisyonHesaplaTLSonrasi(ParaBirimi.Kur, FiyatTuruHesapla(urun, "ListeFiyati"), komisyonTipi, komisyon);
                    tlKomisyonDic = Extends.KomisyonHesaplaTLSonrasi(ParaBirimi.Kur, FiyatTuruHesapla(urun, Ayarlar.TYFiyatTuru), komisyonTipi, komisyon);
                    if (urun.IndirimliFiyati > 0)
                    {
                        // When KdvDahil is false the discounted price first gets VAT from KdvOrani
                        // added, before commission is applied.
                        tlKomisyonInDic = Extends.KomisyonHesaplaTLSonrasi(ParaBirimi.Kur, urun.KdvDahil ? urun.IndirimliFiyati : urun.IndirimliFiyati + Statik.KDVHesapla(urun.KdvOrani, urun.IndirimliFiyati), komisyonTipi, komisyon);

                    }

                }
                else
                {
                    tlKomisyonList = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, "ListeFiyati"), komisyonTipi, komisyon);
                    tlKomisyonDic = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, Ayarlar.TYFiyatTuru), komisyonTipi, komisyon);
                    if (urun.IndirimliFiyati > 0)
                    {
                        tlKomisyonInDic = Extends.KomisyonHesapla(urun.KdvDahil ? urun.IndirimliFiyati : urun.IndirimliFiyati + Statik.KDVHesapla(urun.KdvOrani, urun.IndirimliFiyati), komisyonTipi, komisyon);
                    }

                }
                listeFiyat2 = 0;
                saticiFiyat2 = 0;


                // For these two price types listeFiyat2 takes the discounted price when it is
                // positive and lower, and saticiFiyat2 keeps the configured price; e.g. configured
                // 120 and discounted 100 give 100 and 120, while no discount gives 120 and 120.
                // For any other type listeFiyat2 is the configured price and saticiFiyat2 the
                // higher of it and the list price, e.g. configured 90 and list 100 give 90 and
                // 100.
                if (Ayarlar.TYFiyatTuru == "ListeFiyati" || Ayarlar.TYFiyatTuru == "Alış Fiyatı KDV Dahil")
                {
                    listeFiyat2 = tlKomisyonInDic < tlKomisyonDic && tlKomisyonInDic > 0 ? tlKomisyonInDic : tlKomisyonDic;
                    saticiFiyat2 = tlKomisyonDic;
                }
                else
                {
                    listeFiyat2 = tlKomisyonDic;
                    saticiFiyat2 = tlKomisyonList > tlKomisyonDic ? tlKomisyonList : tlKomisyonDic;
                }
                // Unless the discounted-price setting is the VAT-inclusive purchase price, both
                // values are recomputed here from the TYIndirimliFiyat and TYFiyatTuru price
                // types, replacing the choice made above.
                if (Ayarlar.TYIndirimliFiyat != "Alış Fiyatı KDV Dahil")
                {
                    if (Ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        listeFiyat2 = Extends.KomisyonHesaplaTLSonrasi(ParaBirimi.Kur, FiyatTuruHesapla(urun, Ayarlar.TYIndirimliFiyat), komisyonTipi, komisyon);
                        saticiFiyat2 = Extends.KomisyonHesaplaTLSonrasi(ParaBirimi.Kur, FiyatTuruHesapla(urun, Ayarlar.TYFiyatTuru), komisyonTipi, komisyon);
                    }
                    else
                    {
                        listeFiyat2 = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, Ayarlar.TYIndirimliFiyat), komisyonTipi, komisyon);
                        saticiFiyat2 = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, Ayarlar.TYFiyatTuru), komisyonTipi, komisyon);
                    }

                }


                // On the non-TL path commission was applied in the variant's own currency, so both
                // prices are converted with the rate here and rounded to two decimals; e.g. 10.5
                // at rate 30 gives 315.
                if (!Ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    listeFiyat2 = Math.Round(listeFiyat2 * ParaBirimi.Kur, 2);
                    saticiFiyat2 = Math.Round(saticiFiyat2 * ParaBirimi.Kur, 2);
                }
                // A zero discounted price means there is none, so both prices end up as the seller
                // price.
                if (listeFiyat2 == 0)
                {
                    listeFiyat2 = saticiFiyat2;
                    saticiFiyat2 = listeFiyat2;
                }

                long stokAdet = 0;

                // Quantity comes either from the variant, reduced by the negative-stock setting
                // via Helper.StokAdediBul, or from the selected store's stock list.
                if (!Ayarlar.TYStoguMagadanAktar)
                {
                    stokAdet = Convert.ToInt64(Helper.StokAdediBul(urun, Ayarlar.TYEksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.TYMarketPlaceAktif, Ayarlar.TYEksiStokAdedi));

                }
                else
                {
                    try
                    {
                        // Store stock minus TYEksiStokAdedi, floored at zero; e.g. 3 in store with
                        // TYEksiStokAdedi 5 gives 0. When no store row matches the variant ID, the
                        // null result makes this line throw and the catch below handles it.
                        stokAdet = Convert.ToInt64((webMagazastok?.Where(w => w.UrunID == urun.ID).FirstOrDefault()).StokAdedi - Ayarlar.TYEksiStokAdedi);
                        if (stokAdet <= 0)
                        {
                            stokAdet = 0;
                        }

                    }
                    catch
                    {
                        // A variant without store stock is logged as failed, the log is written at
                        // once and the variant is left out of the send.
                        stokRapor.Add(new UrunAktarimLogModel()
                        {
                            UrunID = urun.ID,
                            UrunKartiID = urun.UrunKartiID,
                            StokKod = urun.StokKodu,
                            Barkod = urun.Barkod,
                            Basarili = false,
                            HataMesaj = $"{urun.ID} Ürünün Stoğu Bulunamadı.",
                            AktarimTip = AktarimTip.FiyatStokAktarim,
                            Platform = "Trendyol",
                            PlatformTip = EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            SetID = setID,
                            EksiStokAdet = Ayarlar.TYEksiStokAdedi
                        });
                        BLRaporlama tbRaporlama = new BLRaporlama();
                        tbRaporlama.UrunStokFiyatAktarimLog(stokRapor);
                        continue;
                    }
                }



                // When activity is not taken from the site, an inactive variant or product card is
                // still sent, but with quantity zero.
                if (!Ayarlar.UrunAktiflikSitedenAl)
                {
                    if (!urun.Aktif || !urun.UrunKartiAktif)
                    {
                        stokAdet = 0;
                    }
                }

                string barcode = "";
                // CreateBarcodeV2 builds the barcode sent to the platform from the settings; a
                // failed or empty result means the variant is only logged and never sent.
                var barkod = CreateBarcodeV2(EntegrasyonTipi.Trendyol, Ayarlar, urun);

                if (barkod.Hatali)
                {
                    // A barcode error is logged on its own, without being added to stokRapor, and
                    // the variant gets no item.
                    var log = new UrunAktarimLogModel()
                    {
                        UrunID = urun.ID,
                        UrunKartiID = urun.ID,
                        StokKod = urun.StokKodu,
                        Barkod = urun.Barkod,
                        Basarili = false,
                        HataMesaj = barkod.Mesaj,
                        AktarimTip = AktarimTip.FiyatAktarim,
                        Platform = "Trendyol",
                        PlatformTip = EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        SetID = setID,
                        EksiStokAdet = Ayarlar.TYEksiStokAdedi
                    };

                    tyRapor.UrunStokFiyatAktarimLog(log);
                }
                else
                {
                    barcode = barkod.Model.ToString();
                    if (string.IsNullOrEmpty(barcode))
                    {
                        // An empty barcode is added to stokRapor, and the whole list, including
                        // earlier entries, is logged right away.
                        stokRapor.Add(new UrunAktarimLogModel()
                        {
                            UrunID = urun.ID,
                            UrunKartiID = urun.UrunKartiID,
                            StokKod = urun.StokKodu,
                            Barkod = urun.Barkod,
                            Basarili = false,
                            HataMesaj = $"{urun.ID} Ürünün Barkodu Boş.",
                            AktarimTip = AktarimTip.FiyatAktarim,
                            Platform = "Trendyol",
                            PlatformTip = EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            SetID = setID,
                            EksiStokAdet = Ayarlar.TYEksiStokAdedi
                        });
                        tyRapor.UrunStokFiyatAktarimLog(stokRapor);
                    }
                    else
                    {
                        // Matching against PlatformUrunID is tried first with the generated
                        // barcode and then with the variant's own barcode; a variant with no match
                        // is skipped without any log.
                        var tyBarcodeExist = tyUrunler.Where(w => w.PlatformUrunID == barcode).FirstOrDefault();


                        if (tyBarcodeExist == null)
                        {
                            tyBarcodeExist = tyUrunler.Where(w => w.PlatformUrunID == urun.Barkod).FirstOrDefault();
                        }

                        if (tyBarcodeExist != null)
                        {
                            #region Kampanyalı ise fiyat güncelleme YAPMA

                            // A variant whose barcode is in a campaign is logged as not
                            // transferred with zero prices and quantity, so its prices and stock
                            // on the platform are left untouched; passing isCampaign true lets it
                            // through.
                            if (campaignProductList.Count() > 0)
                            {
                                if (campaignProductList.Where(w => w.PlatformProduct.Barcode == urun.Barkod).Count() > 0 && !isCampaign)
                                {

                                    tyRapor.UrunStokFiyatAktarimLog(new UrunAktarimLogModel()
                                    {
                                        UrunID = urun.ID,
                                        UrunKartiID = urun.UrunKartiID,
                                        StokKod = urun.StokKodu,
                                        Barkod = urun.Barkod,
                                        ListeFiyat = 0,
                                        IndirimliFiyat = 0,
                                        StokAdet = 0,
                                        AktarimTip = AktarimTip.FiyatStokAktarim,
                                        Platform = "Trendyol",
                                        PlatformTip = EntegrasyonTipi.Trendyol,
                                        IslemTarih = DateTime.Now,
                                        HataMesaj = "Ürün Kampanyada",
                                        Basarili = false
                                    });
                                    continue;
                                }
                            }


                            #endregion
                            // The barcode is built again with the same arguments, and this result
                            // is what goes into the item.
                            var barkodEx1 = CreateBarcodeV2(EntegrasyonTipi.Trendyol, Ayarlar, urun);

                            if (barkodEx1.Hatali)
                            {
                                var log = new UrunAktarimLogModel()
                                {
                                    UrunID = urun.ID,
                                    UrunKartiID = urun.ID,
                                    StokKod = urun.StokKodu,
                                    Barkod = urun.Barkod,
                                    Basarili = false,
                                    HataMesaj = barkodEx1.Mesaj,
                                    AktarimTip = AktarimTip.FiyatAktarim,
                                    Platform = "Trendyol",
                                    PlatformTip = EntegrasyonTipi.Trendyol,
                                    IslemTarih = DateTime.Now,
                                    SetID = setID,
                                    EksiStokAdet = Ayarlar.TYEksiStokAdedi
                                };

                                tyRapor.UrunStokFiyatAktarimLog(log);
                            }
                            else
                            {
                                barcode = barkodEx1.Model.ToString();
                                // With TYFiyatGuncelle equal to 1 the item carries both prices,
                                // listeFiyat2 as salePrice and saticiFiyat2 as listPrice; any
                                // other value sends only the quantity. Negative quantities are
                                // sent as zero.
                                if (Ayarlar.TYFiyatGuncelle == 1)
                                {
                                    stokFiyatItems.Add(new updatePriceAndInventory.Item()
                                    {
                                        barcode = barcode,
                                        quantity = stokAdet < 0 ? 0 : stokAdet,
                                        salePrice = listeFiyat2,
                                        listPrice = saticiFiyat2
                                    });
                                }
                                else
                                {
                                    stokFiyatItems.Add(new updatePriceAndInventory.Item()
                                    {
                                        barcode = barcode,
                                        quantity = stokAdet < 0 ? 0 : stokAdet
                                    });
                                }
                            }
                        }
                    }
                }
            }
            ProductStatusReport pr = new ProductStatusReport();
            #region gönderim
            // Items go out in requests of at most 100; e.g. 250 items give rqCount 2, plus 1 for
            // the remainder, so three requests of 100, 100 and 50. With no items rqCount is 0 and
            // nothing is sent.
            int count = stokFiyatItems.Count;
            double progress = 0;
            double progressCounter = 100f / count;
            int percent = 100;
            int maxRequestCount = percent;
            int rqCount = count / maxRequestCount;

            if (count % maxRequestCount != 0)
                rqCount = rqCount + 1;
            int totalProcess = 0;
            int stokFiyatIndex = 0;
            for (int i = 0; i < rqCount; i++)
            {

                // Only the last request can be short, and shrinking maxRequestCount here keeps the
                // inner loop within the list.
                if (count - totalProcess < maxRequestCount)
                {
                    maxRequestCount = count - totalProcess;
                }
                List<updatePriceAndInventory.Item> items = new List<updatePriceAndInventory.Item>();
                // Each request starts a fresh log list and a fresh list of platform records, so
                // only this batch's rows are logged and saved after its result.
                stokRapor = new List<MarketPlace.Model.UrunAktarimLogModel>();
                List<PlatformUrunModel> updateItems1 = new List<PlatformUrunModel>();


                for (int m = 0; m < maxRequestCount; m++)
                {
                    // Position in stokFiyatItems of the m-th item of request i; because every
                    // earlier request was full, i * 100 + m is exact.
                    stokFiyatIndex = i * percent + m;
                    totalProcess++;
                    progress += progressCounter;

                    string counter = stokFiyatItems.Count + " da " + totalProcess;

                    // The percent uses integer arithmetic over the whole list, e.g. the 50th of
                    // 200 items gives 25.
                    Statik.SetProductTransferStatus(new ProductStatusReport()
                    {
                        Platform = EntegrasyonTipi.Trendyol,
                        DoProccess = $"Trendyol Stok Güncellendi " + stokFiyatItems.Count + " da " + totalProcess,
                        DoTotalCount = stokFiyatItems.Count + " da " + totalProcess,
                        DoPercent = Convert.ToInt32((100 * (stokFiyatIndex + 1)) / stokFiyatItems.Count)
                    });
                    MarketPlace.Calderel.Urun.Varyasyon urun = null;
                    // The variant for the log row is found by matching the sent barcode to the
                    // stock code and then to the barcode. Otherwise TYPrefix is removed and the
                    // rest is parsed as a variant ID, and a non-numeric rest gives ID 0 and no
                    // match.
                    if (Ayarlar.TyBarkodaGoreAktar)
                    {
                        urun = urunler.FirstOrDefault(f => f.StokKodu == stokFiyatItems[stokFiyatIndex].barcode);
                        if (urun == null)
                        {
                            urun = urunler.FirstOrDefault(f => f.Barkod == stokFiyatItems[stokFiyatIndex].barcode);
                        }
                    }
                    else
                    {
                        if (urun == null)
                        {
                            int stokid = 0;
                            bool isnum = int.TryParse(stokFiyatItems[stokFiyatIndex].barcode.Replace(Ayarlar.TYPrefix, "").Trim(), out stokid);
                            if (stokid > 0)
                            {
                                urun = urunler.Where(w => w.ID == stokid).FirstOrDefault();
                            }
                        }
                    }



                    items.Add(stokFiyatItems[stokFiyatIndex]);
                    stokRapor.Add(new MarketPlace.Model.UrunAktarimLogModel()
                    {
                        UrunID = urun.ID,
                        UrunKartiID = urun.UrunKartiID,
                        StokKod = urun.StokKodu,
                        Barkod = stokFiyatItems[stokFiyatIndex].barcode,
                        ListeFiyat = stokFiyatItems[stokFiyatIndex].listPrice,
                        IndirimliFiyat = stokFiyatItems[stokFiyatIndex].salePrice,
                        StokAdet = stokFiyatItems[stokFiyatIndex].quantity,
                        AktarimTip = Ayarlar.TYFiyatGuncelle == 1 ? AktarimTip.FiyatStokAktarim : AktarimTip.StokAktarim,
                        Platform = "Trendyol",
                        PlatformTip = EntegrasyonTipi.Trendyol,
                        SetID = setID,
                        EksiStokAdet = Ayarlar.TYEksiStokAdedi
                    });

                    // The platform record with the sent barcode gets the new quantity, and gets
                    // the prices only when prices are sent. It is saved only after the platform
                    // confirms the item, or in the fallback below.
                    PlatformUrunModel pUrun = tyUrunler.Where(w => w.PlatformBarkod == stokFiyatItems[stokFiyatIndex].barcode).FirstOrDefault();
                    if (pUrun != null)
                    {
                        pUrun.PlatformSatisFiyat = Ayarlar.TYFiyatGuncelle == 1 ? stokFiyatItems[stokFiyatIndex].salePrice : pUrun.PlatformSatisFiyat;
                        pUrun.PlatformListeFiyat = Ayarlar.TYFiyatGuncelle == 1 ? stokFiyatItems[stokFiyatIndex].listPrice : pUrun.PlatformListeFiyat;
                        pUrun.PlatformStokAdet = stokFiyatItems[stokFiyatIndex].quantity;
                        updateItems1.Add(pUrun);
                    }
                }
                updatePriceAndInventory.Request tyRequest = new updatePriceAndInventory.Request();
                tyRequest.items = items;
                var tyRequestJson = JsonConvert.SerializeObject(tyRequest);
                // The send returns a batch request ID rather than per-item results; when the
                // response has no model, nothing is logged or saved for this batch.
                MarketPlace.Model.WebResponse tyStokResponse = StokFiyatAktarma(SupplierID.ToString(), tyRequestJson, "items");

                if (tyStokResponse.Model != null)
                {

                    try
                    {
                        int status = 0;

                        ResultIdItems.BatchRequestResult resultStatus = JsonConvert.DeserializeObject<ResultIdItems.BatchRequestResult>(tyStokResponse.Model.ToString());

                        // Polls the batch result every four seconds until the number of returned
                        // items equals itemCount. If a poll reports an error, the loop ends and
                        // the batch is not logged.
                        while (true)
                        {
                            MarketPlace.Model.WebResponse resultStatusResult = StokFiyatAktarma("International-suppliers-id/" + resultStatus.batchRequestId, tyRequestJson, "batchRequestResult");

                            if (resultStatusResult.Hatali)
                            {
                                break;
                            }
                            else
                            {
                                var res1 = JsonConvert.DeserializeObject<ResultIdItems.SuppliersBatch>(resultStatusResult.Model.ToString());
                                // Differing counts mean the batch is still in progress, so the
                                // loop sleeps below and asks again.
                                if (res1.itemCount == res1.items.Count)
                                {
                                    status = 0;
                                    foreach (ResultIdItems.Item item in res1.items)
                                    {
                                        var urun = urunler.Where(w => w.Barkod == item.requestItem.barcode).FirstOrDefault();
                                        if (urun == null)
                                        {
                                            int stokid = 0;
                                            bool isnum = int.TryParse(item.requestItem.barcode.Replace(Ayarlar.TYPrefix, "").Trim(), out stokid);
                                            if (stokid > 0)
                                            {
                                                urun = urunler.Where(w => w.ID == stokid).FirstOrDefault();
                                            }
                                        }
                                        var failureReasons = string.Empty;

                                        // Failure reasons are stored as JSON on the log rows with
                                        // that barcode; a reason containing URUN_BULUNMAMAKTADIR
                                        // also deletes the local platform record keyed by that
                                        // barcode.
                                        if (item.failureReasons != null)
                                        {
                                            if (item.failureReasons.Count > 0)
                                            {
                                                failureReasons = JsonConvert.SerializeObject(item.failureReasons);
                                                if (failureReasons.Contains("URUN_BULUNMAMAKTADIR"))
                                                {
                                                    DBIslemleri.PlatformUrun.DeletByPlatformUrunID(item.requestItem.barcode);
                                                }
                                                stokRapor.Where(w => w.Barkod == item.requestItem.barcode).ToList().ForEach(f => f.HataMesaj = failureReasons);
                                            }
                                        }
                                        // The status is upper-cased before matching, so any status
                                        // text containing SUCCESS in any case marks the rows as
                                        // successful.
                                        if (item.status.ToUpper().Contains("SUCCESS"))
                                        {
                                            stokRapor.Where(w => w.Barkod == item.requestItem.barcode).ToList().ForEach(f => f.Basarili = true);
                                            // Only the platform records of the item that
                                            // succeeded are saved.
                                            DBIslemleri.PlatformUrun.Update(updateItems1.Where(w => w.PlatformBarkod == item.requestItem.barcode).ToList());
                                        }
                                    }
                                    // The batch's rows are logged once, after each returned item
                                    // has been handled.
                                    tyRapor.UrunStokFiyatAktarimLog(stokRapor);
                                    break;
                                }

                                Thread.Sleep(4000);
                                status++;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception while parsing or polling lands here. The raw send response
                        // and the parsed batch result, if it parses, are stored as JSON on each
                        // log row of the batch. When the send itself was not flagged as an error,
                        // all collected platform records of the batch are saved whatever their
                        // item status.
                        ResultIdItems.BatchRequestResult resultStatus = new ResultIdItems.BatchRequestResult();
                        try
                        {
                            resultStatus = JsonConvert.DeserializeObject<ResultIdItems.BatchRequestResult>(tyStokResponse.Model.ToString());
                        }
                        catch { }

                        stokRapor.ForEach(f => f.HataMesaj = JsonConvert.SerializeObject(new { response = tyStokResponse, batchRequestResult = resultStatus }));
                        tyRapor.UrunStokFiyatAktarimLog(stokRapor);
                        if (!tyStokResponse.Hatali)
                        {
                            DBIslemleri.PlatformUrun.Update(updateItems1);
                        }
                    }
                }
            }
            // A final status of 100 percent with the time is posted after the requests, even when
            // nothing was sent.
            pr = new ProductStatusReport()
            {
                Platform = EntegrasyonTipi.Trendyol
            };
            pr.DoProccess = $"Trendyol Stok Güncellendi {DateTime.Now.ToString("HH:mm:ss:fff")}";
            pr.DoPercent = 100;
            Statik.SetProductTransferStatus(pr);
            // The returned list is the log of the last request sent; when nothing was sent it
            // holds the failures added to it in the first loop.
            return stokRapor;
            #endregion
        }



        #endregion






    }


}
