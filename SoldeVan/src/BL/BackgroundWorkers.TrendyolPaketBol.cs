/*
 * Marks Trendyol orders from the last ten days as packaged. For each order it asks Trendyol to
 * split the lines whose integration code contains "TYBP" into packages, one per local shipping
 * package. It then reads back Trendyol's "Created" packages and writes the package id, the line id
 * and the tracking number into each line's marketplace params (table 2) and into its shipping
 * package record (table 3). If no split is sent or the split fails, a fallback matches lines to
 * the packages that already exist, provided they all share one shipping package. A final pass
 * marks every line that is still unpackaged as packaged, using order-level values.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Threading;
using System.Windows;
using static SoldeVan.BL.Trendyol.orders;
using SoldeVan.BL;
using StatikMarket = SoldeVan.BL.Statik;
namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region PAKETLEME
        /// <summary>
        /// DoWork handler for a BackgroundWorker that does one full pass and returns. It never sets
        /// e.Result and lets no exception escape, so callers learn of failures only from the log
        /// entries.
        /// </summary>
        public void tysiparisPaketBolWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Outer guard: a failure in settings, the order query or the final pass logs one 989
            // entry and ends the run. Failures inside a single order are caught further in and do
            // not reach here.
            try
            {

                var ayarlar = Statik.GetAyarlar();
                var tyapi = new Trendyol();
                // Every numeric criterion gets -1 and campaign fetching is off, so only the order
                // source and the date window set below narrow the query.
                WebSiparisFiltre siparisFiltre = new WebSiparisFiltre
                {
                    KampanyaGetir = false,
                    KargoFirmaID = -1,
                    OdemeDurumu = -1,
                    OdemeTamamlandi = -1,
                    PaketlemeDurumu = -1,
                    EntegrasyonAktarildi = -1,
                    OdemeTipi = -1,
                    TedarikciID = -1,
                    UyeID = -1,
                    SiparisDurumu = -1
                };
                siparisFiltre.SiparisKaynagi = "100444";
                // The window runs from ten days ago to now on the local clock, so older orders are
                // never revisited by this worker.
                siparisFiltre.SiparisTarihiBas = DateTime.Now.AddDays(-10);
                siparisFiltre.SiparisTarihiSon = DateTime.Now;
                var orders = CalderelServis.SelectSiparis(siparisFiltre);
                // Orders with Durum 4, 5 or 7 are dropped; this list is kept for the final marking
                // pass.
                var siparisler = orders.Where(x => x.Durum != 4 && x.Durum != 5 && x.Durum != 7).ToList();
                // The same filter is applied again, so the split loop and the final pass go
                // through the same set of orders.
                orders = orders.Where(x => x.Durum != 4 && x.Durum != 5 && x.Durum != 7).ToList();

                // With no orders left, both loops do nothing, because siparisler has the same
                // count.
                if (orders.Count > 0)
                {
                    foreach (var siparis in orders)
                    {
                        // Per-order guard: any exception in one order is logged as 989 with its
                        // message, and the loop moves on to the next order.
                        try
                        {
                            // Collects the UrunID of every TYBP line placed in the split request.
                            // Later this list decides each line's packaged flag.
                            List<int> items = new List<int>();
                            // Each local shipping package becomes one split group. Example: lines
                            // A and B on KargoPaketID 10 and line C on 11 give the groups [A, B]
                            // and [C].
                            var siparilenurunler = siparis.Urunler.Where(x => x.EntegrasyonKodu.Contains("TYBP")).GroupBy(x => x.KargoPaketID).ToList();
                            OrderSplitRequest orderSplit = new OrderSplitRequest();
                            orderSplit.splitPackages = new List<OrderSplitRequest.SplitGroup>();

                            foreach (var item in siparilenurunler)
                            {
                                OrderSplitRequest.SplitGroup splitGroup = new OrderSplitRequest.SplitGroup();
                                splitGroup.packageDetails = new List<OrderSplitRequest.PackageDetails>();

                                foreach (var urun in item)
                                {
                                    OrderSplitRequest.PackageDetails packageDetails = new OrderSplitRequest.PackageDetails();

                                    // The line's stored params must carry a numeric
                                    // MarketplaceProductId. A non-numeric value throws in
                                    // Convert.ToInt64, which the per-order catch handles.
                                    OmniChannelOrderProduct mpp = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(urun.MarketplaceParams);
                                    packageDetails.orderLineId = Convert.ToInt64(mpp.MarketplaceProductId);
                                    packageDetails.quantities = (int)urun.Adet;

                                    // Records each line sent to Trendyol, so its id is found again
                                    // when the packages are read back.
                                    items.Add(urun.UrunID);
                                    splitGroup.packageDetails.Add(packageDetails);
                                }

                                orderSplit.splitPackages.Add(splitGroup);
                            }

                            // Stays null when no split is sent. The 989 log below reads
                            // result?.Mesaj, so in that case its error text is empty.
                            WebResponse result = null;
                            // The list is non-empty exactly when the order has at least one TYBP
                            // line, since every group holds at least one line.
                            if (orderSplit.splitPackages.Count > 0)
                            {
                                var ilkurun = siparis.Urunler.Where(x => x.EntegrasyonKodu.Contains("TYBP")).FirstOrDefault();
                                if (ilkurun == null)
                                {
                                    continue;
                                }
                                // The whole split request is sent against the package number
                                // stored on the first TYBP line.
                                OmniChannelOrderProduct mpp = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(ilkurun.MarketplaceParams);
                                result = tyapi.PackageSplit(mpp.PackageNumber, orderSplit);

                                // A failed split does not log here; control falls through to the
                                // fallback matching below.
                                if (!result.Hatali)
                                {
                                    // Blocks this background thread for six seconds per successful
                                    // split before the packages are read back, so a run with many
                                    // orders takes at least that long for each one.
                                    Thread.Sleep(6000);
                                    SiparisListeRequestModel siparisno = new SiparisListeRequestModel();
                                    // Local order numbers carry "TY_", which is removed for the
                                    // Trendyol query. Example: "TY_123" becomes "123". Replace
                                    // removes every occurrence, not only a leading one.
                                    siparisno.SiparisNo = siparis.SiparisNo.Replace("TY_", "");
                                    // Only packages whose status is exactly "Created" are used;
                                    // packages in any other state are ignored.
                                    var trsiparis = tyapi.SiparisGetirByTrendyolModel(siparisno).Where(x => x.status == "Created").ToList();
                                    foreach (var tysiparis in trsiparis)
                                    {
                                        foreach (var kalemler in tysiparis.lines)
                                        {
                                            // The new instance is replaced in both branches below,
                                            // and FirstOrDefault can return null, which the check
                                            // further down handles.
                                            WebSiparisUrun urun = new WebSiparisUrun();
                                            if (ayarlar.TyBarkodaGoreAktar)
                                            {
                                                // Barcode mode: takes the first TYBP line whose
                                                // integration code contains the barcode as a
                                                // substring, so one barcode can match a longer code.
                                                urun = siparis.Urunler.Where(x => x.EntegrasyonKodu.Contains("TYBP") && x.EntegrasyonKodu.Contains(kalemler.barcode)).FirstOrDefault();
                                            }
                                            else
                                            {
                                                var barkod = kalemler.barcode;
                                                if (!String.IsNullOrEmpty(barkod))
                                                {
                                                    // Example: with TYPrefix "TY", the barcode "TY1234"
                                                    // becomes "1234" and matches UrunID 1234. The prefix
                                                    // is removed wherever it occurs in the barcode.
                                                    if (kalemler.barcode.StartsWith("TY"))
                                                    {
                                                        barkod = barkod.Replace(ayarlar.TYPrefix, "");
                                                    }
                                                }
                                                int int_barkod = 0;
                                                // A barcode that does not parse leaves 0, and any
                                                // line it matches with UrunID 0 is then rejected by
                                                // the UrunID > 0 check.
                                                int.TryParse(barkod, out int_barkod);

                                                urun = siparis.Urunler.Where(x => x.EntegrasyonKodu.Contains("TYBP") && x.UrunID == int_barkod).FirstOrDefault();
                                            }


                                            if (urun != null)
                                            {
                                                if (urun.UrunID > 0)
                                                {
                                                    if (!String.IsNullOrWhiteSpace(urun.MarketplaceParams))
                                                    {
                                                        OmniChannelOrderProduct mp = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(urun.MarketplaceParams);

                                                        // Lines already flagged as packaged are left alone,
                                                        // so a rerun does not overwrite their package data.
                                                        if (!mp.isMarketplacePackaged)
                                                        {
                                                            // A fresh object, so any params field not set here
                                                            // is stored with its default instead of being copied
                                                            // from the line's old params.
                                                            OmniChannelOrderProduct mpp2 = new OmniChannelOrderProduct();
                                                            mpp2.MarketplaceProductId = Convert.ToString(kalemler.id);
                                                            mpp2.PackageNumber = Convert.ToString(tysiparis.id);
                                                            mpp2.CreatePackageDate = DateTime.Now;
                                                            // The tracking number is stored in
                                                            // MarketplaceCampainCode; a package without one
                                                            // stores "".
                                                            mpp2.MarketplaceCampainCode = tysiparis.cargoTrackingNumber == null ? "" : Convert.ToString(tysiparis.cargoTrackingNumber);
                                                            // Because items holds every TYBP UrunID of this
                                                            // order, and this line is a TYBP line, the flag is
                                                            // normally true.
                                                            mpp2.isMarketplacePackaged = items.Contains(urun.UrunID);
                                                            // Table 2 holds the line record, keyed by urun.ID. A
                                                            // reply text that starts with "Not:" counts as
                                                            // failure.
                                                            string response = CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                                            {
                                                                Id = urun.ID,
                                                                SiparisId = siparis.ID,
                                                                SiparisNo = "",
                                                                Tablo = 2,
                                                                Islem = 2,
                                                                MarketPlaceParams = JsonConvert.SerializeObject(mpp2)
                                                            });

                                                            if (response.StartsWith("Not:"))
                                                            {
                                                                // A failed line write is logged as 995, and
                                                                // processing continues with the shipping package
                                                                // write.
                                                                Statik.LogKaydet(new Log
                                                                {
                                                                    Code = "995",
                                                                    IsError = true,
                                                                    LogDate = DateTime.Now,
                                                                    Message = $"Siparişteki ürün location bilgisi gönderilirken hata oluştu. Hata : {response}",
                                                                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Trendyol)
                                                                });
                                                            }
                                                            else
                                                            {
                                                                // Success updates the in-memory copy of this line to
                                                                // match what was stored, so the second pass at the
                                                                // end skips it once it is flagged packaged.
                                                                urun.MarketplaceParams = JsonConvert.SerializeObject(mpp2);
                                                            }

                                                            // The shipping package is written whether or not the
                                                            // line write succeeded. It is written again for each
                                                            // matched line that shares the same KargoPaketID.
                                                            if (urun.KargoPaketID != 0)
                                                            {
                                                                OmniChannelOrderCalderelCargo mp3 = new OmniChannelOrderCalderelCargo();
                                                                mp3.PackageNumber = Convert.ToString(tysiparis.id);
                                                                mp3.CreatePackageDate = DateTime.Now;
                                                                mp3.MarketplaceCampainCode = tysiparis.cargoTrackingNumber == null ? "" : Convert.ToString(tysiparis.cargoTrackingNumber);
                                                                mp3.isMarketplacePackaged = true;
                                                                // The reply is not checked, so a failed package
                                                                // write leaves no log entry.
                                                                CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                                                {
                                                                    Id = urun.KargoPaketID,
                                                                    SiparisId = siparis.ID,
                                                                    SiparisNo = "",
                                                                    Tablo = 3,
                                                                    Islem = 2,
                                                                    MarketPlaceParams = JsonConvert.SerializeObject(mp3)
                                                                });
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // After a successful split the order is finished, even if no
                                    // returned line matched a local one. The fallback and the 989
                                    // log are skipped.
                                    continue;
                                }
                            }

                            // Fallback: reached when no split was sent or when Trendyol rejected
                            // it.
                            var urunlisansli = siparis.Urunler.Where(x => x.EntegrasyonKodu.Contains("TYBP")).ToList();
                            // ToList never returns null, so this check always passes. An empty
                            // list fails the grouping test next.
                            if (urunlisansli != null)
                            {
                                // Runs only when all TYBP lines share one KargoPaketID. Lines on
                                // two packages, or no TYBP lines at all, fall through to the 989
                                // log.
                                if (urunlisansli.GroupBy(x => x.KargoPaketID).Count() == 1)
                                {
                                    // A single TYBP line with UrunID 0 blocks the fallback for the
                                    // whole order.
                                    if (urunlisansli.Count(x => x.UrunID == 0) == 0)
                                    {

                                        SiparisListeRequestModel siparisno = new SiparisListeRequestModel();
                                        siparisno.SiparisNo = siparis.SiparisNo.Replace("TY_", "");
                                        var trsiparis = tyapi.SiparisGetirByTrendyolModel(siparisno);

                                        trsiparis = trsiparis.Where(x => x.status == "Created").ToList();
                                        foreach (var urun in urunlisansli)
                                        {

                                            // Lines already packaged are kept as they are; a
                                            // params value that parses to null also enters the
                                            // matching.
                                            OmniChannelOrderProduct mp = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(urun.MarketplaceParams);
                                            if (mp == null || !mp.isMarketplacePackaged)
                                            {

                                                Line kalem = null;

                                                foreach (var tysiparis in trsiparis)
                                                {
                                                    if (ayarlar.TyBarkodaGoreAktar)
                                                    {
                                                        // Exact barcode match after removing "TYBP_".
                                                        // Example: "TYBP_8690001" is compared with
                                                        // "8690001".
                                                        kalem = tysiparis.lines.Where(x => x.barcode == urun.EntegrasyonKodu.Replace("TYBP_", "")).FirstOrDefault();
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the barcode must equal the prefix plus
                                                        // the product id. Example: prefix "TY" and UrunID 42
                                                        // give "TY42".
                                                        kalem = tysiparis.lines.Where(x => x.barcode == (ayarlar.TYPrefix + urun.UrunID)).FirstOrDefault();
                                                    }
                                                    if (kalem != null)
                                                    {

                                                        // Writes into the line's existing params object, so
                                                        // fields not set here keep their stored values,
                                                        // unlike the first path.
                                                        mp.PackageNumber = Convert.ToString(tysiparis.id);
                                                        mp.CreatePackageDate = DateTime.Now;
                                                        mp.MarketplaceCampainCode = tysiparis.cargoTrackingNumber == null ? "" : Convert.ToString(tysiparis.cargoTrackingNumber);
                                                        mp.isMarketplacePackaged = true;
                                                        string response = CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                                        {
                                                            Id = urun.ID,
                                                            SiparisId = siparis.ID,
                                                            SiparisNo = "",
                                                            Tablo = 2,
                                                            Islem = 2,
                                                            MarketPlaceParams = JsonConvert.SerializeObject(mp)
                                                        });
                                                        if (!response.StartsWith("Not:"))
                                                        {
                                                            // The in-memory copy changes only when the store
                                                            // accepted the write.
                                                            urun.MarketplaceParams = JsonConvert.SerializeObject(mp);
                                                        }
                                                        // The first Created package that contains the line
                                                        // wins, and later packages are not checked.
                                                        break;
                                                    }



                                                }

                                            }
                                        }

                                        // The shipping package copies the values of the first TYBP
                                        // line, including any just written in the loop above.
                                        var ilkurun = urunlisansli.First();
                                        // If the first line matched no package, the shipping
                                        // package receives that line's older stored values.
                                        OmniChannelOrderProduct mp2 = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(ilkurun.MarketplaceParams);
                                        OmniChannelOrderCalderelCargo mp3 = new OmniChannelOrderCalderelCargo();
                                        mp3.PackageNumber = mp2.PackageNumber;
                                        mp3.CreatePackageDate = mp2.CreatePackageDate;
                                        mp3.MarketplaceCampainCode = mp2.MarketplaceCampainCode;
                                        mp3.isMarketplacePackaged = true;
                                        // Exactly one shipping package write per order on this
                                        // path. Its reply is ignored.
                                        CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                        {
                                            Id = ilkurun.KargoPaketID,
                                            SiparisId = siparis.ID,
                                            SiparisNo = "",
                                            Tablo = 3,
                                            Islem = 2,
                                            MarketPlaceParams = JsonConvert.SerializeObject(mp3)
                                        });
                                        // Skips the failure log once the fallback has run.
                                        continue;
                                    }
                                }
                            }

                            // Logged when the order had no successful split and did not meet the
                            // fallback conditions.
                            Statik.LogKaydet(new Log
                            {
                                Code = "989",
                                IsError = true,
                                LogDate = DateTime.Now,
                                Message = $"{siparis.SiparisNo} numaralı sipariş pazaryerinden getirilemedi. Hata : {result?.Mesaj}",
                                Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Trendyol)
                            });
                        }
                        catch (Exception ex)
                        {
                            Statik.LogKaydet(new Log
                            {
                                Code = "989",
                                IsError = true,
                                LogDate = DateTime.Now,
                                Message = $"{siparis.SiparisNo} numaralı sipariş pazaryerinden getirilemedi. Hata : {ex.Message}",
                                Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Trendyol)
                            });
                        }
                    }
                }
                // Second pass over the same orders, including those handled above. It covers every
                // line, not only TYBP lines.
                if (siparisler.Count > 0)
                {
                    foreach (var siparis in siparisler)
                    {
                        foreach (var urun in siparis.Urunler)
                        {
                            // Lines with empty params are skipped. Lines whose params parse to
                            // null are skipped by the next check.
                            if (!String.IsNullOrEmpty(urun.MarketplaceParams))
                            {
                                OmniChannelOrderProduct mp = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(urun.MarketplaceParams);
                                // Only lines still not flagged are changed, so lines packaged
                                // above keep their package data.
                                if (mp != null && mp.isMarketplacePackaged == false)
                                {
                                    mp.isMarketplacePackaged = true;
                                    // Here the code field takes the order's campaign code instead
                                    // of a tracking number, and PackageNumber keeps whatever the
                                    // line already stored.
                                    mp.MarketplaceCampainCode = siparis.MarketplaceKampanyaKodu;
                                    mp.CreatePackageDate = DateTime.Now;
                                    // The reply is ignored. The package write below runs whether
                                    // or not this write succeeded.
                                    string response = CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                    {
                                        Id = urun.ID,
                                        SiparisId = siparis.ID,
                                        SiparisNo = "",
                                        Tablo = 2,
                                        Islem = 2,
                                        MarketPlaceParams = JsonConvert.SerializeObject(mp)
                                    });


                                    // Written once for each unpackaged line, so an order with
                                    // several such lines updates the same package several times.
                                    OmniChannelOrderCalderelCargo mp2 = new OmniChannelOrderCalderelCargo();
                                    mp2.CreatePackageDate = DateTime.Now;
                                    mp2.MarketplaceCampainCode = siparis.MarketplaceKampanyaKodu;
                                    OmniChannelOrder mp1 = JsonConvert.DeserializeObject<OmniChannelOrder>(siparis.MarketplaceParams);
                                    // The package number comes from the order's own params and is
                                    // joined with ", ". Params that parse to null give "".
                                    mp2.PackageNumber = mp1 != null ? string.Join(", ", mp1.PackageNumber) : "";
                                    mp2.isMarketplacePackaged = true;
                                    // Targets the shipping package of the order's first line,
                                    // whichever line triggered the write. First() cannot fail here
                                    // because the loop is iterating this list.
                                    CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                    {
                                        Id = siparis.Urunler.First().KargoPaketID,
                                        SiparisId = siparis.ID,
                                        SiparisNo = "",
                                        Tablo = 3,
                                        Islem = 2,
                                        MarketPlaceParams = JsonConvert.SerializeObject(mp2)
                                    });
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors outside the per-order guard, including any in the final pass, end the
                // whole run after this single entry.
                Statik.LogKaydet(new Log
                {
                    Code = "989",
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = $"Worker çalıştırılırken hata oluştu. Hata : {ex.Message}",
                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Trendyol)
                });
            }
        }
        #endregion
    }
}
