/*
 * Pushes stock and price updates for product variants to the N11 product web service, one product
 * card at a time, and returns one transfer log entry for each variant it tried to send. Variants
 * are grouped by UrunKartiID, matched to an existing platform product, and matched to a category
 * mapping that supplies price and commission settings. Each variant then becomes a stock item, and
 * each item is sent in its own request with retries. The replies set the status of the shared log
 * list and update the stored platform product records. Progress is published through
 * Statik.SetProductTransferStatus during the run and set to 100 at the end, and all logs are saved
 * even if the run is cut short by an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MarketPlace.Model;
using SoldeVan.N11WebUrunServis;
using System.Threading;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using SoldeVan.BL;

namespace A {
    internal partial class N11Entegrasyon : SoldeVan.BL.BLUrunAktarim, IDisposable
    {
        /// <summary>
        /// Cards with no matching platform product or category mapping are skipped and get no log
        /// entry. The platformUrunler entries are changed in place when the service confirms an
        /// update. The ekSecenek parameter is not read here.
        /// </summary>
        public List<UrunAktarimLogModel> SatisAktar(List<MarketPlace.Calderel.Urun.Varyasyon> varyasyonlar, List<MarketPlace.Calderel.Urun.ParaBirimi> paraBirimleri, List<PlatformUrunModel> platformUrunler, bool ekSecenek = false)
        {
            SoldeVan.BL.Helper.GetCampaignProducts();
            // A single new GUID is made for the whole run and stored as SetID on every log entry,
            // so all entries from one call share it.
            var odemeParaBirimi = MarketPlace.Tools.Extends.GetNewGuid();
            MarketPlace.Model.ProductStatusReport productStatusReport = new ProductStatusReport();
            List<UrunAktarimLogModel> urunAktarimLogModelList = new List<UrunAktarimLogModel>();
            try
            {
                // Category mappings for this integration are loaded once and searched for each
                // card by CalderelKategoriID.
                var eslestirmeListesi = SoldeVan.BL.DBIslemleri.EslestirmeSec(EntegrasyonTipi.N11);

                //Urun Kartına Göre ürünler grouplandı.
                List<int> urunKartList = (
                    from p in varyasyonlar
                    select p.UrunKartiID into urunKartiId
                    select urunKartiId
                ).Distinct().ToList();


                for (int setIndex = 0; setIndex < urunKartList.Count; setIndex++)
                {
                    int adetToplam = urunKartList.Count;
                    string progressText = $"{adetToplam}{c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896)}{setIndex}";

                    // DoPercent uses integer arithmetic on the 1-based position. For example, with
                    // 4 cards the second card (setIndex 1) gives 100 * 2 / 4 = 50, and the last
                    // card gives 100.
                    var laststatuse = new ProductStatusReport
                    {
                        Platform = EntegrasyonTipi.N11,
                        DoProccess = $"{c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31962)}{urunKartList.Count}{c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896)}{setIndex}",
                        DoTotalCount = $"{urunKartList.Count}{c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896)}{setIndex}",
                        DoPercent = Convert.ToInt32(100 * (setIndex + 1) / urunKartList.Count)
                    };
                    SoldeVan.BL.Statik.SetProductTransferStatus(laststatuse);


                    // Grouping uses UrunKartiID both to build urunKartList and here, so each group holds
                    // the variants that share one product card.
                    var urunGrup = varyasyonlar.Where(x => x.UrunKartiID == urunKartList[setIndex]).ToList();

                    // This is only a starting value. Both matching loops below overwrite it with a
                    // variant's stock code or ID before any lookup.
                    string varsayilanStokKodu = urunKartList[setIndex].ToString();

                    PlatformUrunModel platformUrun = new PlatformUrunModel();


                    // When this setting is 1, a card is matched by its variants' StokKodu.
                    // Otherwise it is matched by variant ID. In both modes UrunAdi is tried before
                    // PlatformStokKod, and the loop stops at the first variant that finds a
                    // platform product.
                    if (ayarlar.N11StokKodunaGoreAktar == 1)
                    {
                        foreach (MarketPlace.Calderel.Urun.Varyasyon varyasyon in urunGrup)
                        {
                            varsayilanStokKodu = varyasyon.StokKodu;
                            platformUrun = platformUrunler.FirstOrDefault(pu => pu.UrunAdi == varsayilanStokKodu.ToString());

                            if (platformUrun == null)
                            {
                                platformUrun = platformUrunler.FirstOrDefault(pu =>
                                    pu.PlatformStokKod == varsayilanStokKodu.ToString());
                            }

                            if (platformUrun != null) break;
                        }
                    }
                    else
                    {
                        foreach (MarketPlace.Calderel.Urun.Varyasyon varyasyon in urunGrup)
                        {
                            varsayilanStokKodu = varyasyon.ID.ToString();
                            platformUrun = platformUrunler.FirstOrDefault(pu => pu.UrunAdi == varsayilanStokKodu.ToString());

                            if (platformUrun == null)
                            {
                                platformUrun = platformUrunler.FirstOrDefault(pu =>
                                    pu.PlatformStokKod == varsayilanStokKodu.ToString());
                            }

                            if (platformUrun != null) break;
                        }
                    }


                    // The matched platform product itself is not used further. It only decides
                    // whether the card is sent at all.
                    if (platformUrun != null)
                    {
                        BLEslestirme eslestirme = null;
                        // The group cannot be empty, because every card ID came from the same
                        // variant list, so FirstOrDefault returns a variant here. Only the first
                        // variant's categories are used, and the first category with a mapping
                        // wins.
                        List<int> kategoriler = urunGrup.FirstOrDefault().Kategoriler;
                        if (kategoriler != null)
                        {
                            foreach (int kategoriId in kategoriler)
                            {
                                eslestirme = eslestirmeListesi.FirstOrDefault(es => es.CalderelKategoriID == kategoriId);
                                if (eslestirme != null) break;
                            }
                        }

                        if (eslestirme != null)
                        {
                            // These four values are read from the chosen mapping. The two price
                            // values go to FiyatTuruHesapla together with each variant, and the ID
                            // and commission go to KomisyonTipDegerBul.
                            string fiyatAlani = BLUrunAktarim.DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114516), eslestirme);
                            string indirimliFiyatAlani = BLUrunAktarim.DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114606), eslestirme);
                            string marketPlaceId = BLUrunAktarim.DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114684), eslestirme);
                            string marketPlaceKomisyon = BLUrunAktarim.DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114764), eslestirme);

                            SoldeVan.N11WebUrunServis.UpdateProductBasicRequest guncellemeIstegi = new SoldeVan.N11WebUrunServis.UpdateProductBasicRequest();
                            guncellemeIstegi.auth = new SoldeVan.N11WebUrunServis.Authentication
                            {
                                appKey = ayarlar.N11ApiKey,
                                appSecret = ayarlar.N11SecretKey
                            };
                            // The array has exactly one slot per variant in the group, and it is
                            // filled in group order through stokIndex.
                            guncellemeIstegi.stockItems = new SoldeVan.N11WebUrunServis.ProductUpdateSkuBasicRequest[urunGrup.Count()];
                            // This discount starts with no value and is replaced by the smallest
                            // qualifying discount found across the group's variants.
                            guncellemeIstegi.productDiscount = new SoldeVan.N11WebUrunServis.SellerProductDiscount();

                            int stokIndex = 0;
                            foreach (MarketPlace.Calderel.Urun.Varyasyon varyasyon in urunGrup)
                            {
                                MarketPlace.Calderel.Urun.ParaBirimi pbr = null;
                                if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                                {
                                    pbr = paraBirimleri.FirstOrDefault(pb => pb.Tanim == varyasyon.ParaBirimi);
                                }
                                // A variant with no currency, or one not found in paraBirimleri,
                                // gets a fallback currency with rate 1, so its prices are not
                                // converted.
                                if (pbr == null)
                                {
                                    pbr = new MarketPlace.Calderel.Urun.ParaBirimi
                                    {
                                        Tanim = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(227219),
                                        Kur = 1
                                    };
                                }

                                double Komisyon = 0;
                                KomisyonTip komisyonTip = KomisyonTip.DegerYok;
                                // An empty mapping ID is passed as -1. A non-numeric ID makes
                                // Convert.ToInt32 throw, which ends the whole run in the outer
                                // catch after the logs collected so far.
                                SoldeVan.BL.Helper.KomisyonTipDegerBul(varyasyon, ayarlar.N11KomisyonMarketPlaceGrupdanAktar, ayarlar.N11MarketPlaceAktif,
                                    !string.IsNullOrEmpty(marketPlaceId) ? Convert.ToInt32(marketPlaceId) : -1, Extends.ToDouble(marketPlaceKomisyon),
                                    ref komisyonTip, ref Komisyon);

                                double fiyatTL = 0;
                                double aktifFiyatTL = 0;
                                // The setting picks where the currency rate is applied. This
                                // branch gives the rate to KomisyonTipDegerBul's companion
                                // KomisyonHesaplaTLSonrasi. The else branch applies commission in
                                // the source currency and then multiplies by Kur, so a commission
                                // result of 12.5 at Kur 32.1 becomes 401.25.
                                if (ayarlar.KomisyonHesaplaTLSonrasi)
                                {
                                    fiyatTL = Math.Round(Extends.KomisyonHesaplaTLSonrasi(pbr.Kur, BLUrunAktarim.FiyatTuruHesapla(varyasyon, fiyatAlani), komisyonTip, Komisyon), 2);
                                    aktifFiyatTL = Math.Round(Extends.KomisyonHesaplaTLSonrasi(pbr.Kur, BLUrunAktarim.FiyatTuruHesapla(varyasyon, indirimliFiyatAlani), komisyonTip, Komisyon), 2);
                                }
                                else
                                {
                                    fiyatTL = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(varyasyon, fiyatAlani), komisyonTip, Komisyon);
                                    fiyatTL = Math.Round(fiyatTL * pbr.Kur, 2);

                                    aktifFiyatTL = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(varyasyon, indirimliFiyatAlani), komisyonTip, Komisyon);
                                    aktifFiyatTL = Math.Round(aktifFiyatTL * pbr.Kur, 2);
                                }

                                int stokAdedi = Convert.ToInt32(SoldeVan.BL.Helper.StokAdediBul(varyasyon, ayarlar.N11EksiStokAdediMarketPlaceGrupdanAktar, ayarlar.N11MarketPlaceAktif, ayarlar.N11EksiStokAdedi));
                                // An inactive variant or an inactive product card sends zero stock
                                // whatever StokAdediBul returned.
                                stokAdedi = varyasyon.Aktif && varyasyon.UrunKartiAktif ? stokAdedi : 0;

                                SoldeVan.N11WebUrunServis.ProductUpdateSkuBasicRequest stokKalemi = new SoldeVan.N11WebUrunServis.ProductUpdateSkuBasicRequest();
                                // A negative count is not sent as a number. A fixed string is sent
                                // in its place.
                                stokKalemi.quantity = stokAdedi < 0 ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179) : stokAdedi.ToString();
                                stokKalemi.optionPrice = (decimal)fiyatTL;
                                // The seller stock code follows the same mode as the matching
                                // above: the variant ID by default, or the trimmed StokKodu when
                                // the setting is 1. The log matching and the reply handling depend
                                // on this choice.
                                stokKalemi.sellerStockCode = ayarlar.N11StokKodunaGoreAktar != 1
                                    ? varyasyon.ID.ToString()
                                    : varyasyon.StokKodu.Trim();

                                // A discount is built only when the discounted price is positive
                                // and lower than the list price. For example, 150 against 200
                                // qualifies, but 200 against 200 or 0 does not.
                                if (aktifFiyatTL > 0 && aktifFiyatTL < fiyatTL)
                                {
                                    SoldeVan.N11WebUrunServis.SellerProductDiscount indirim = new SoldeVan.N11WebUrunServis.SellerProductDiscount();
                                    // By default the discount value is the discounted price
                                    // itself. Setting 1 below replaces it with a percentage.
                                    indirim.discountType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398);
                                    indirim.discountValue = aktifFiyatTL;

                                    if (ayarlar.N11IndirimliFiyatTip == 1)
                                    {
                                        // The ratio is rounded to two places before scaling, so
                                        // the percentage is a whole number. For example, list 300
                                        // and discounted 200 give 100/300 = 0.333, which rounds to
                                        // 0.33 and becomes 33.
                                        double indirimOrani = Math.Round(Math.Round((fiyatTL - aktifFiyatTL) / fiyatTL, 2) * 100, 2);
                                        indirim.discountType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31809);
                                        indirim.discountValue = indirimOrani;
                                    }

                                    // The lowest value across the group is kept, and the first
                                    // qualifying one is taken while the stored value is still 0.
                                    // The chosen discount is then sent with every item of the
                                    // card.
                                    if (guncellemeIstegi.productDiscount.discountValue == 0 || indirim.discountValue < guncellemeIstegi.productDiscount.discountValue)
                                    {
                                        guncellemeIstegi.productDiscount = indirim;
                                    }
                                }

                                guncellemeIstegi.stockItems[stokIndex] = stokKalemi;
                                stokIndex++;

                                // The log entry starts without a status. The Durum and Hata fields
                                // are filled later from the service reply or the exception for
                                // this item.
                                urunAktarimLogModelList.Add(new UrunAktarimLogModel
                                {
                                    UrunKartiID = varyasyon.UrunKartiID,
                                    UrunID = varyasyon.ID,
                                    StokAdet = stokAdedi,
                                    StokKod = varyasyon.StokKodu,
                                    Barkod = varyasyon.Barkod,
                                    Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                                    PlatformTip = EntegrasyonTipi.N11,
                                    AktarimTip = AktarimTip.StokFiyat,
                                    ListeFiyat = fiyatTL,
                                    IndirimliFiyat = aktifFiyatTL,
                                    IslemTarih = DateTime.Now,
                                    SetID = odemeParaBirimi,
                                    EksiStokAdet = ayarlar.N11EksiStokAdedi
                                });
                            }

                            // Each stock item goes out in its own request, using the card's shared
                            // discount and credentials. A failure on one item does not stop the
                            // others.
                            foreach (SoldeVan.N11WebUrunServis.ProductUpdateSkuBasicRequest gonderilecekKalem in guncellemeIstegi.stockItems)
                            {
                                SoldeVan.N11WebUrunServis.UpdateProductBasicRequest tekliIstek = new SoldeVan.N11WebUrunServis.UpdateProductBasicRequest();
                                tekliIstek.stockItems = new SoldeVan.N11WebUrunServis.ProductUpdateSkuBasicRequest[] { gonderilecekKalem };
                                tekliIstek.productDiscount = guncellemeIstegi.productDiscount;
                                tekliIstek.auth = guncellemeIstegi.auth;
                                // This predicate is built per item and reused by all three
                                // status-marking paths below. It compares the sent seller code
                                // with each log entry's ID or trimmed stock code, following the
                                // same setting as sellerStockCode.
                                Func<UrunAktarimLogModel, bool> kalemLogu = log => gonderilecekKalem.sellerStockCode == (ayarlar.N11StokKodunaGoreAktar != 1 ? log.UrunID.ToString() : log.StokKod.Trim());

                                int denemeSayisi = 0;
                                // The loop ends only through break, either after a reply is
                                // handled or after an exception has been logged. Every retry goes
                                // back through continue.
                                while (true)
                                {
                                    denemeSayisi++;
                                    try
                                    {
                                        var cevap = urunServis.UpdateProductBasic(tekliIstek);

                                        if (cevap.result.status == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(113953))
                                        {
                                            // For this status and error-code fragment, the call is
                                            // repeated after 1.25 seconds up to six times. From
                                            // the seventh call on, the reply goes on to the status
                                            // checks below.
                                            if (cevap.result.errorCode.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720546)) && denemeSayisi < 7)
                                            {
                                                Thread.Sleep(1250);
                                                continue;
                                            }
                                        }

                                        if (cevap.result.status.Equals(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)))
                                        {
                                            // A one-second pause follows every handled reply,
                                            // whether it succeeded or failed, before the next item
                                            // is sent.
                                            Thread.Sleep(1000);
                                            string sonucMesaji = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721064);

                                            // Logs are matched to the sent item by its seller code:
                                            // the variant ID in the default mode, the trimmed
                                            // StokKodu otherwise.
                                            urunAktarimLogModelList
                                                .Where(kalemLogu)
                                                .ToList()
                                                .ForEach(log =>
                                                {
                                                    log.Durum = 1;
                                                    log.Hata = sonucMesaji;
                                                });

                                            // Every returned stock item is applied to the platform
                                            // product with the same PlatformStokKod, not only the
                                            // item that was sent. The record is refreshed with the
                                            // service's prices, quantity, codes and barcode.
                                            foreach (SoldeVan.N11WebUrunServis.ProductSku donenKalem in cevap.product.stockItems.stockItem)
                                            {
                                                PlatformUrunModel kayitliUrun = platformUrunler.FirstOrDefault(pu => pu.PlatformStokKod == donenKalem.sellerStockCode);
                                                if (kayitliUrun != null)
                                                {
                                                    kayitliUrun.PlatformListeFiyat = (double)donenKalem.displayPrice;
                                                    kayitliUrun.PlatformSatisFiyat = (double)donenKalem.optionPrice;
                                                    kayitliUrun.PlatformStokAdet = Convert.ToInt32(donenKalem.quantity);
                                                    kayitliUrun.PlatformUrunID = cevap.product.productSellerCode;
                                                    kayitliUrun.PlatformStokKod = donenKalem.sellerStockCode;
                                                    kayitliUrun.PlatformVaryasyonFiyat = (double)donenKalem.optionPrice;
                                                    kayitliUrun.PlatformBarkod = donenKalem.mpn;
                                                    // The record is tied to the card currently being
                                                    // processed, taken from the outer loop index.
                                                    kayitliUrun.UrunKartiID = urunKartList[setIndex];

                                                    try
                                                    {
                                                        if (ayarlar.N11StokKodunaGoreAktar == 1)
                                                        {
                                                            // In stock-code mode, the UrunID comes from the
                                                            // first variant in the whole input list with that
                                                            // stock code. Otherwise the returned seller code is
                                                            // parsed as the variant ID. A failed conversion is
                                                            // ignored, and the record is still saved with its
                                                            // old UrunID.
                                                            if (varyasyonlar.Any(v => v.StokKodu == donenKalem.sellerStockCode))
                                                            {
                                                                kayitliUrun.UrunID = varyasyonlar.FirstOrDefault(v => v.StokKodu == donenKalem.sellerStockCode).ID;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            kayitliUrun.UrunID = Convert.ToInt32(donenKalem.sellerStockCode);
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }

                                                    // The updated record is written to the database
                                                    // right away, once for each matched returned item.
                                                    SoldeVan.BL.DBIslemleri.PlatformUrun.Update(kayitliUrun);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // On any other status, the service's error message is
                                            // stored on the item's log with Durum 0.
                                            Thread.Sleep(1000);

                                            urunAktarimLogModelList
                                                .Where(kalemLogu)
                                                .ToList()
                                                .ForEach(log =>
                                                {
                                                    log.Durum = 0;
                                                    log.Hata = cevap.result.errorMessage;
                                                });
                                        }

                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Every exception waits 1.25 seconds before the retry
                                        // checks or the logging.
                                        Thread.Sleep(1250);

                                        if (ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720749))
                                            || ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720764))
                                            || ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720781))
                                            || ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720800)))
                                        {
                                            // For these four message fragments the count is
                                            // checked after the increment, so the call runs at
                                            // most four times. After that the item's log is
                                            // marked with the error below.
                                            if (denemeSayisi <= 3) continue;
                                        }

                                        // This branch advances the counter an extra step before
                                        // retrying, so it moves by two per failure. The call
                                        // counts go 1 → 2 → 3, 3 → 4 → 5, and at 5 the check
                                        // fails. That gives at most three calls for this fragment.
                                        if (ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720148)) && denemeSayisi <= 3)
                                        {
                                            denemeSayisi++;
                                            continue;
                                        }

                                        // This marks the log of the item being sent with this
                                        // message.
                                        urunAktarimLogModelList.Where(kalemLogu).ToList().ForEach(log =>
                                        {
                                            log.Durum = 0;
                                            log.Hata = ex.Message;
                                        });
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception outside the per-item handling ends the loop over cards. It is
                // written to the error log with a fixed code, and the method then carries on to
                // save the transfer logs.
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi
                {
                    ErrorException = err,
                    Code = "ART-001",
                    Message = "TRY-CATCH (Parent) : BLUrunAktarim.cs",
                    IsError = true,
                    Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.N11)
                });

            }
            // All entries collected so far are saved, including those with no status yet, even
            // when the outer catch has run.
            new LogIslemleri.AktarimLogServisi().AktarimLoglariKaydet(urunAktarimLogModelList);
            // The final status reports 100 percent with the current time, whether the run finished
            // or stopped on an exception.
            var laststatuse2 = new ProductStatusReport
            {
                Platform = EntegrasyonTipi.N11,
                DoProccess = $"Yazılım Tarafından Aktarılan Son Kayıt : {DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss")}",
                DoPercent = 100
            };
            SoldeVan.BL.Statik.SetProductTransferStatus(laststatuse2);
            // The same list that was saved is returned, with the statuses set during the run.
            return urunAktarimLogModelList;
        }
    }
}
