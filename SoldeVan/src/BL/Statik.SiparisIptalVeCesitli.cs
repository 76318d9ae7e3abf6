/*
 * Cancels an order on the Calderel site for a marketplace package and holds small shared helpers:
 * zeroing the stock of Trendyol and Flo products whose IDs start with "TR", stripping HTML tags,
 * formatting prices, building category paths, writing the main window's status label, reading help
 * texts, computing percentages and filtering products by a mapping. The cancel method finds the
 * site order by a platform-prefixed order number or, for Calderel packages, by an ID from the
 * integration table. It then cancels either single lines or the whole order, depending on
 * settings. The two stock methods first fill the local platform-product table from the platform
 * when it is empty.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using RabbitMQ.Client;
using MarketPlace.Model;
using System.Windows;
using System.Globalization;
using RabbitMQ.Client.Events;
using MarketPlace.Calderel;
using System.Windows.Controls;
using System.Data.SQLite;
using Ionic.Zip;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Security.Claims;
using Newtonsoft.Json;
using BarcodeLib;
using BarcodeStandard;
using MarketPlace.Tools;
using SoldeVan.Views.Shared;
using MarketPlace.Calderel.Urun;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Every path that returns sets Hatali and Mesaj, so the values given to the constructor
        /// here are only placeholders. Already cancelled or returned orders and orders missing from
        /// the site come back as non-errors. The whole-order cancel is gated by
        /// ayar.SiparisIptalDurum when that setting is filled.
        /// </summary>
        public static Result SitedeSiparisDurumunuIptalYap(Package package, BLAyar ayar)
        {
            Result result = new Result(true, -1, "Detsis Hata", "", null, false);

            try
            {
                // The platform name is lowercased before the match, so case does not matter. For
                // example, omniMame "Trendyol" with packageNumber "123" gives "TY-123". An
                // unlisted name such as "Abc" falls back to its lowercased form and gives
                // "abc-123".
                string orderNumber = package.omniMame.ToLower() switch
                {
                    "tyst" => "TYSS",
                    "hepsiburada" => "HB",
                    "trendyol" => "TY",
                    "n11" => "N",
                    "amazon" => "AMAZ",
                    "morhipocom" => "MO",
                    "flo" => "FLO",
                    _ => package.omniMame.ToLower()
                } + "-" + package.packageNumber;
                // Stays 0 unless the Calderel branch below fills it. The filter receives both this
                // ID and orderNumber.
                int SiparisNo = 0;

                if (package.omniPlatform == EntegrasyonTipi.Calderel)
                {
                    // For Calderel packages the site order ID comes from the integration mapping,
                    // keyed by package.orderNumber rather than by packageNumber.
                    var tickey = CalderelServis.SelectEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon()
                    {
                        EntegrasyonKodu = "CalderelOZNO",
                        TabloAlan = "T_Siparis",
                        AlanDeger = package.orderNumber,
                        Tanim = "OZNO"
                    });

                    // Without a mapping the method stops with an error and never queries the site.
                    if (string.IsNullOrEmpty(tickey))
                    {
                        result.Hatali = true;
                        result.Mesaj = "Bu siparişin platform numarası veritabanında bulunamadı....";
                        return result;
                    }
                    else
                    {
                        // A non-numeric mapping value throws here and ends in the catch.
                        // orderNumber is cleared so that the lookup uses the ID rather than the
                        // prefixed number.
                        SiparisNo = Convert.ToInt32(tickey);
                        orderNumber = string.Empty;
                    }
                }

                // Only the first order returned by the filter is used.
                var tsObj = CalderelServis.SelectSiparis(new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre()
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
                    SiparisDurumu = -1,
                    SiparisID = SiparisNo,
                    SiparisNo = orderNumber,
                }).FirstOrDefault();

                // A missing order, or one whose ID is not positive, falls through to the not-found
                // branch at the end.
                if (tsObj != null && tsObj.ID > 0)
                {
                    bool parsiyelSiparis = false;

                    if (ayar.TYOmniChannel)
                    {
                        // Line-level cancel applies only when the TYOmniChannel setting is on and
                        // the package's OmniChannel lists more than one package number. A null
                        // OmniChannel or PackageNumber makes the comparison false.
                        parsiyelSiparis = package.OmniChannel?.PackageNumber?.Count() > 1;
                    }

                    // An order that is already cancelled or returned is reported as a non-error
                    // and left as it is, so calling again makes no further status change.
                    if (tsObj.Durum == (int)MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.Iptal || tsObj.Durum == (int)MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.Iade)
                    {
                        // Sipariş İptal İse
                        result.Hatali = false;
                        result.Mesaj = "Sipariş Durumu IPTAL durumundadir. İşlem Yapılmadı";
                        return result;
                    }

                    if (parsiyelSiparis)
                    {
                        // Each package item is matched to an order line whose barcode equals its
                        // lineItemId or its merchantSku. Items with no matching line are skipped.
                        // The result reports success however many lines matched.
                        foreach (var item in package.items)
                        {
                            if (ayar.TyBarkodaGoreAktar)
                            {
                                // The prefix is removed from the package's own items, so the
                                // caller sees the stripped values afterwards. Replace removes
                                // every occurrence, not only a leading one.
                                item.lineItemId = item.lineItemId.Replace(ayar.TYPrefix, "");
                                item.merchantSku = item.merchantSku.Replace(ayar.TYPrefix, "");
                            }
                            var sipUrun = tsObj.Urunler.Where(x => x.Barkod == item.lineItemId || x.Barkod == item.merchantSku).FirstOrDefault();
                            if (sipUrun != null)
                            {
                                // The response of this call is not inspected, so the outcome of a
                                // single line does not change the returned result.
                                CalderelServis.SetSiparisUrunDurum(new MarketPlace.Calderel.CalderelSiparisServis.SetSiparisUrunDurumRequest()
                                {
                                    SiparisID = tsObj.ID,
                                    SiparisUrunID = sipUrun.ID,
                                    Adet = item.quantity,
                                    DurumID = 2,
                                    IadeNedenID = 4,
                                    Islem = 2
                                });

                            }
                        }
                        result.Hatali = false;
                        result.Mesaj = "Sipariş ürünlerinin durumu iptal edildi.";
                        return result;
                    }

                    // SiparisIptalDurum is a comma-separated list of status numbers, for example
                    // "3,5". When it is set, the whole-order cancel runs only if the current
                    // status is in that list. A non-numeric entry throws and ends in the
                    // catch.
                    if (!string.IsNullOrEmpty(ayar.SiparisIptalDurum))
                    {
                        var statuSlist = new List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari>();
                        foreach (var item in ayar.SiparisIptalDurum.Split(','))
                        {
                            statuSlist.Add((MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari)(Convert.ToInt32(item)));
                        }

                        // The order's numeric status is cast to the same enum type, so membership
                        // is a plain number comparison against the configured list.
                        if (statuSlist.Contains((MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari)tsObj.Durum))
                        {
                            var sipDiz = CalderelServis.SetSiparisDurum(new MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest()
                            {
                                SiparisID = tsObj.ID,
                                Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.Iptal,
                                KargoTakipNo = package.cargoTrackingNumber,
                                MailBilgilendir = false
                            });

                            if (!sipDiz.IsError)
                            {
                                // Only after a successful site update is the local status record
                                // for this package marked as cancelled and not delivered. The
                                // return value of the update is kept but not checked.
                                var SiparisDurum = DBIslemleri.SiparisDurumBilgisi(package.packageNumber, package.omniMame);
                                SiparisDurum.IptalEdildi = 1;
                                SiparisDurum.TeslimEdildi = 0;
                                var dr = DBIslemleri.SiparisDurumGuncelle(SiparisDurum);
                                result.Hatali = false;
                                result.Mesaj = "Sipariş Ürünlerinin Hepsi İade Edildi.";
                                return result;
                            }
                            else
                            {
                                result.Hatali = true;
                                result.Mesaj = sipDiz.ErrorMessage;
                                return result;
                            }
                        }
                        else
                        {
                            // The current status number is appended for diagnosis. For example,
                            // with the list "3,5" and an order in status 4, the message ends in
                            // "4".
                            result.Hatali = true;
                            result.Mesaj = "İstenilen İptal Durumlarında Değildir. " + tsObj.Durum;
                            return result;
                        }
                    }
                    else
                    {
                        // Without a configured status list, the cancel is sent whatever the
                        // current status is. Unlike the gated path, no local status record is
                        // updated here.
                        var sipDiz = CalderelServis.SetSiparisDurum(new MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest()
                        {
                            SiparisID = tsObj.ID,
                            Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.Iptal,
                            KargoTakipNo = package.cargoTrackingNumber,
                            MailBilgilendir = false
                        });

                        if (!sipDiz.IsError)
                        {
                            result.Hatali = false;
                            result.Mesaj = "Sipariş Ürünlerinin Hepsi İade Edildi.";
                            return result;
                        }
                        else
                        {
                            result.Hatali = true;
                            result.Mesaj = sipDiz.ErrorMessage;
                            return result;
                        }

                    }
                }
                else
                {
                    // Not finding the order is not treated as an error. Kod 404 lets callers tell
                    // this case apart from a real cancel.
                    result.Hatali = false;
                    result.Mesaj = "Sitede Sipariş Bulunamadı";
                    result.Kod = 404;
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from a service call, an ID conversion or a status-list
                // parse, becomes an error result that carries the exception message.
                result.Hatali = true;
                result.Mesaj = ex.Message;
                return result;
            }
        }
        /// <summary>
        /// Every numeric filter is set to -1 and only the order number is given, so the result is
        /// whatever list the site returns for that number.
        /// </summary>
        public static List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> GetCalderelSiparisFromSiparisNo(string SiparisNo)
        {
            var filtre = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre();
            filtre.EntegrasyonAktarildi = -1;
            filtre.KargoFirmaID = -1;
            filtre.OdemeDurumu = -1;
            filtre.OdemeTamamlandi = -1;
            filtre.OdemeTipi = -1;
            filtre.PaketlemeDurumu = -1;
            filtre.SiparisDurumu = -1;
            filtre.SiparisID = -1;
            filtre.SiparisNo = SiparisNo;
            filtre.TedarikciID = -1;
            filtre.UyeID = -1;
            var siralama = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSayfalama
            {
                BaslangicIndex = 0,
                KayitSayisi = 10,
                SiralamaDegeri = "ID",
                SiralamaYonu = "desc"
            };
            return CalderelServis.SelectSiparis(filtre);
        }
        /// <summary>
        /// Reads the local Trendyol product rows. If there are none, it seeds them from the
        /// platform's barcodes and reads again. Each row whose ID starts with "TR" becomes an
        /// inactive variant with zero stock.
        /// </summary>
        public static void TrendYolBarkodsuzUrunleriSifirYap()
        {
            List<MarketPlace.Calderel.Urun.Varyasyon> us = new List<MarketPlace.Calderel.Urun.Varyasyon>();
            var tController = new Trendyol();
            var PlatformUrunTablo = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
            {
                PlatformTipi = EntegrasyonTipi.Trendyol,
            });

            if (PlatformUrunTablo.Count == 0)
            {
                DBIslemleri.PlatformUrun.Ekle(GetTrendyolUrunleri().Select(x => new MarketPlace.Model.PlatformUrunModel
                {
                    PlatformTipi = EntegrasyonTipi.Trendyol,
                    PlatformUrunID = x.barcode,
                    ID = 0,
                }).ToList());

                PlatformUrunTablo = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
                {
                    PlatformTipi = EntegrasyonTipi.Trendyol,
                });
            }

            foreach (var Urun in PlatformUrunTablo)
            {
                if (string.IsNullOrEmpty(Urun.PlatformUrunID))
                    continue;

                // The check is case-sensitive, so an ID beginning with "tr" is not included.
                if (Urun.PlatformUrunID.Substring(0, 2).ToString() == "TR")
                {
                    us.Add(new MarketPlace.Calderel.Urun.Varyasyon()
                    {
                        StokAdedi = 0,
                        Barkod = Urun.PlatformUrunID,
                        ParaBirimi = "TL",
                        Aktif = false
                    });
                }

            }
            // The stock update is sent only when at least one "TR" product was found, and it also
            // receives the whole table.
            if (us.Count() > 0)
                tController.StokGuncelle(us, PlatformUrunTablo);
        }
        /// <summary>
        /// Same flow as the Trendyol method, but for Flo: reads the rows, seeds them when empty,
        /// zeroes the "TR" IDs and sends one stock update.
        /// </summary>
        public static void FloBarkodsuzUrunleriSifirYap()
        {
            List<MarketPlace.Calderel.Urun.Varyasyon> us = new List<MarketPlace.Calderel.Urun.Varyasyon>();
            Flo fController = new Flo();
            var PlatformUrunTablo = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
            {
                PlatformTipi = EntegrasyonTipi.Flo
            });
            CultureInfo TR = new CultureInfo("TR-tr");
            TR.NumberFormat.CurrencySymbol = "TL";
            TR.NumberFormat.CurrencyDecimalSeparator = ".";
            TR.NumberFormat.CurrencyGroupSeparator = ",";
            TR.NumberFormat.NumberDecimalSeparator = ".";
            TR.NumberFormat.NumberGroupSeparator = ",";
            TR.NumberFormat.PercentDecimalSeparator = ".";
            TR.NumberFormat.PercentGroupSeparator = ",";
            if (PlatformUrunTablo.Count == 0)
            {
                DBIslemleri.PlatformUrun.Ekle(GetFloUrunleri().Select(x => new MarketPlace.Model.PlatformUrunModel
                {
                    PlatformTipi = EntegrasyonTipi.Flo,
                    PlatformUrunID = x.barcode,
                    ID = 0,
                }).ToList());

                PlatformUrunTablo = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
                {
                    PlatformTipi = EntegrasyonTipi.Flo
                });
            }

            foreach (var Urun in PlatformUrunTablo)
            {
                if (string.IsNullOrEmpty(Urun.PlatformUrunID))
                    continue;

                if (Urun.PlatformUrunID.Substring(0, 2).ToString() == "TR")
                {
                    us.Add(new MarketPlace.Calderel.Urun.Varyasyon()
                    {
                        StokAdedi = 0,
                        Barkod = Urun.PlatformUrunID,
                        ParaBirimi = "TL",
                        Aktif = false
                    });
                }

            }
            if (us.Count() > 0)
            {
                // The response is kept in a local and not inspected further.
                var res = fController.StokGuncelle(us, PlatformUrunTablo);
            }
        }
        /// <summary>
        /// First turns "&amp;nbsp;" into a space and drops "&lt;br /&gt;" and "&lt;br&gt;". It then
        /// removes everything from each '&lt;' to the next '&gt;'. For example,
        /// "a&lt;b&gt;c&lt;/b&gt;&amp;nbsp;d" becomes "ac d". A stray '&gt;' is also dropped, and
        /// text after an unclosed '&lt;' is lost.
        /// </summary>
        public static string HtmlElementTemizle(string source)
        {
            var ArrayData = source.Replace("&nbsp;", " ").Replace("<br />", "").Replace("<br>", "");
            // The output is never longer than the input, so a buffer of the input's length is
            // always large enough. Only the first arrayIndex characters are used.
            char[] array = new char[ArrayData.Length];
            int arrayIndex = 0;
            bool inside = false;

            for (int i = 0; i < ArrayData.Length; i++)
            {
                char let = ArrayData[i];
                if (let == '<')
                {
                    inside = true;
                    continue;
                }
                if (let == '>')
                {
                    inside = false;
                    continue;
                }
                if (!inside)
                {
                    array[arrayIndex] = let;
                    arrayIndex++;
                }
            }
            return new string(array, 0, arrayIndex);
        }
        /// <summary>
        /// Parses with the current culture and formats with two decimals, then forces a dot as the
        /// separator. For example, under a Turkish culture "12,5" gives "12.50". Input that cannot
        /// be parsed gives an empty string.
        /// </summary>
        public static string PriceConvert(string Price)
        {
            decimal dPrice;
            if (decimal.TryParse(Price, out dPrice))
            {
                return dPrice.ToString("0.00").Replace(",", ".");
            }
            return "";
        }
        /// <summary>
        /// Prepends each category's name and recurses to its parent until no category has the
        /// requested ID. For example, with Root (ID 1, PID 0) and Shoes (ID 5, PID 1), ChildID 5
        /// and an empty treeKat give "Root/Shoes/", ending in a trailing slash. The local category
        /// list is reloaded at every level.
        /// </summary>
        public static void GetKategoriTree(int ChildID, ref string treeKat, bool onlyLastChild = false)
        {
            var LocalKategoriler = DBLocal.SelectCalderelKategori(0, -1, (int)CalderelServis.UrunKategoriServisKategoriTipi.Normal);
            for (int i = 0; i < LocalKategoriler.Count; i++)
            {
                if (LocalKategoriler[i].ID == ChildID)
                {
                    treeKat = LocalKategoriler[i].Tanim + "/" + treeKat;
                    if (onlyLastChild)
                    {
                        // With onlyLastChild the path is replaced by just this category's name and
                        // the climb stops.
                        treeKat = LocalKategoriler[i].Tanim;
                        break;
                    }
                    GetKategoriTree(LocalKategoriler[i].PID, ref treeKat, onlyLastChild);
                }
            }
        }
        public static void SetDurumLabel(string mesaj)
        {
            // Any failure in writing to the main window, such as the window not existing yet, is
            // swallowed so that callers never fail on a status message.
            try
            {
                AnaPencereDurumYaz(mesaj);
            }
            catch (Exception ex)
            {
            }
        }

        // Kept apart so that a runtime without WPF fails inside SetDurumLabel's try block.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AnaPencereDurumYaz(string mesaj)
        {
            SoldeVan.Views.Shared.MainWindow.main.SetDurumLabel(mesaj);
        }

        /// <summary>The help text for a help button (by its name), from the licence service; null if none.</summary>
        public static MarketPlace.Model.MarketplaceApi.HelpDocumentModel GetHelpDocument(string helpCode)
        {
            return MarketplaceNewWebApi.HelpDocument_Select(helpCode);
        }

        /// <summary>The help texts of a screen group, from the licence service; null if unreachable.</summary>
        public static List<MarketPlace.Model.MarketplaceApi.HelpDocumentModel> GetHelpDocumentList(string grup)
        {
            return MarketplaceNewWebApi.HelpDocument_List(grup);
        }

        public static int GetPercent(int toplam, int ilerleme)
        {
            int sonuc = 0;
            try
            {
                // Integer division truncates. For example, toplam 40 and ilerleme 10 give 1000/40
                // = 25. A progress of 0 counts as 1, so toplam 50 gives 2 rather than 0. A toplam
                // of 0 throws a division by zero, which is caught and gives 0.
                sonuc = ((ilerleme == 0 ? 1 : ilerleme) * 100) / toplam;
            }
            catch (Exception ex)
            {
            }
            return sonuc;
        }

        public static void UrunleriEslestirmeyeGoreFiltrele(ref List<MarketPlace.Calderel.Urun.UrunKarti> urunler,
            List<MarketPlace.Model.Eslestirmeler_Secenek> eslestirmeler)
        {
            // Only the first mapping flagged with ozelDurum counts. Without one, the list is left
            // unchanged.
            var eslestirmeSecenekleri = eslestirmeler.Where(x => x.ozelDurum == true).FirstOrDefault();
            if (eslestirmeSecenekleri != null)
            {
                // The IDs from all of that mapping's values are merged and duplicates are removed.
                // This way the join below yields each matching product only once per ID.
                var kategoriIDs = eslestirmeSecenekleri.DegerlerList
                    .SelectMany(x => x.ids).Distinct().ToList();
                if (kategoriIDs.Count() > 0)
                {
                    // Keeps only products whose ID is in the merged set, in their original order.
                    // The caller's variable then points to this new list. An empty set leaves the
                    // list unchanged.
                    urunler = urunler.Join(kategoriIDs, x => x.ID, z => z,
                        (u, k) => u).ToList();
                }
            }
        }
    }
}
