/*
 * Wraps the store's product, order and custom web-service clients in static calls that retry,
 * cache or report failures for the rest of the program. Each remote call goes through a client
 * built from Statik.AlanAdi and Helper.GetVersion, with Statik.YetkiKodu passed as the first
 * argument. In most methods, a failure whose message holds the ERR_ServiceSecurity_0005| marker is
 * waited out in 20-second steps with no limit. Other failures are retried a bounded number of
 * times or not at all, and then shown in a popup, turned into an error response or dropped without
 * a message. The two return-handling methods combine these calls: they load the order, set line
 * statuses through SetSiparisUrunDurum and set the order status through SetSiparisDurum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;

namespace SoldeVan.BL
{
    // The store's integration row; the alias keeps the global namespace Entegrasyon (the
    // Trendyol integrator) from hiding the type.
    using Entegrasyon = MarketPlace.Calderel.Custom.Entegrasyon;

    /// <summary>
    /// Keeps no fields of its own. Shared state comes from Statik and from MemoryCacheManager
    /// entries that the lookup methods write. The string overload of SetSiparisUrunDurum finds an
    /// order only if an integration row already maps the marketplace order number to the store
    /// order id. Apart from that, the methods do not depend on being called in any particular
    /// order.
    /// </summary>
    public static class CalderelServis
    {
        /// <summary>
        /// Category kinds of the store's product category service; Normal is the plain category
        /// list kept in the local database.
        /// </summary>
        public enum UrunKategoriServisKategoriTipi
        {
            Normal = 0,
        }

        /// <summary>
        /// The prefix that Hepsiburada orders carry in the store's order number ("HB_" + package
        /// number, as the order transfer writes them).
        /// </summary>
        public static string GetHBPrefix => "HB_";

        /// <summary>
        /// Reads every product card that matches f, in pages of 5000. Before returning, it copies
        /// each card's settings onto its variations and keeps only cards that have at least one
        /// variation. If a failure escapes the per-page retry, it is shown in a popup and the pages
        /// gathered so far are returned.
        /// </summary>
        public static List<UrunKarti> SelectUrun(UrunFiltre f, BackgroundWorker bgWorker = null)
        {
            // The caller's filter object is changed in place. A filter reused after this call
            // keeps the language that was filled in here.
            f.Dil = !string.IsNullOrEmpty(f.Dil) ? f.Dil : Statik.SiteDili;
            List<UrunKarti> result = new List<UrunKarti>();
            try
            {
                Statik.GetAyarlar();
                // One client is built per call and reused for every page and every retry.
                UrunServisClient clientUrun = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

                UrunSayfalama sayfa = new UrunSayfalama();
                sayfa.BaslangicIndex = 0;
                // The page size also drives the stop rule at the end of the do-while loop.
                // Changing it changes how many rows count as a full page.
                sayfa.KayitSayisi = 5000;
                do
                {
                    List<UrunKarti> liste = null;
                    // This loop retries only failures whose message holds the marker, waiting 20
                    // seconds each time with no limit. Any other failure breaks out with liste
                    // still null. That ends paging below without a popup, so the caller gets the
                    // earlier pages only.
                    while (true)
                    {
                        try
                        {
                            liste = clientUrun.SelectUrun(Statik.YetkiKodu, f, sayfa);
                            break;
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                            {
                                Thread.Sleep(TimeSpan.FromSeconds(20));
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                    // The start index moves on before the empty checks. For example, after the
                    // first page the next request starts at index 5000 and asks for the next 5000
                    // rows.
                    sayfa.BaslangicIndex = sayfa.BaslangicIndex + sayfa.KayitSayisi;

                    // A null list (a failed call) or an empty page ends paging. An empty page
                    // arrives when the total is an exact multiple of 5000. For example, 10000
                    // cards need a third request, and that request returns nothing.
                    if (liste == null)
                        break;
                    if (liste.Count <= 0)
                        break;

                    // For each card that has variations, every variation gets the card's three
                    // marketplace flags, its Aktif value as UrunKartiAktif, its Kategoriler and
                    // its five group settings. Callers that work with variations alone can then
                    // read these values without looking up the card.
                    liste.ForEach((e) =>
                    {
                        // Cards without variations are skipped here and are removed by the filter
                        // that runs after paging.
                        if (e.Varyasyonlar.Count > 0)
                        {
                            e.Varyasyonlar.ForEach((c) =>
                            {
                                c.MarketPlaceAktif = e.MarketPlaceAktif;
                                c.MarketPlaceAktif2 = e.MarketPlaceAktif2;
                                c.MarketPlaceAktif3 = e.MarketPlaceAktif3;
                                c.UrunKartiAktif = e.Aktif;
                                c.Kategoriler = e.Kategoriler;
                                c.MarketPlaceGrup1Ayar = e.MarketPlaceGrup1Ayar;
                                c.MarketPlaceGrup2Ayar = e.MarketPlaceGrup2Ayar;
                                c.MarketPlaceGrup3Ayar = e.MarketPlaceGrup3Ayar;
                                c.MarketPlaceGrup4Ayar = e.MarketPlaceGrup4Ayar;
                                c.MarketPlaceGrup5Ayar = e.MarketPlaceGrup5Ayar;
                            });
                        }
                    });
                    // Paging continues while the running total is a multiple of 5000, that is,
                    // while every page so far was full. Example: 12000 cards arrive as pages of
                    // 5000, 5000 and 2000. The totals 5000 and 10000 continue the loop, and 12000
                    // % 5000 = 2000 stops it.
                    result.AddRange(liste);

                    // The running card count is passed as the progress value, not a percentage.
                    // The count includes cards that the variation filter later removes.
                    if (bgWorker != null)
                        bgWorker.ReportProgress(result.Count);
                } while (result.Count % sayfa.KayitSayisi == 0);

                sayfa.BaslangicIndex = 0;
                sayfa.KayitSayisi = 0;

                // The filter runs only after the last page, so it is skipped if the outer catch is
                // reached. Cards without variations are removed here.
                result = result.Where(x => x.Varyasyonlar.Count > 0).ToList();
            }
            catch (Exception ex)
            {
                // This handles failures outside the retry loop, such as an exception while copying
                // card settings. The popup is shown and the list gathered so far is returned.
                Helper.ShowCalderelError(new CalderelPopUpMessage()
                {
                    IsError = true,
                    Code = "SoldeVan.BL.cs 120",
                    Message = ex.Message ?? "",
                    ErrorException = ex
                });
            }
            return result;
        }

        /// <summary>
        /// Reads the variations that match f, in pages of 5000, with the same full-page stop rule
        /// as SelectUrun. A null varyasyonAyar is replaced by a default SelectVaryasyonAyar and
        /// sent with every page. Unlike SelectUrun, it keeps every row. It also retries non-marker
        /// failures up to five times before showing a popup and ending paging with what it has
        /// gathered.
        /// </summary>
        public static List<Varyasyon> SelectVaryasyon(VaryasyonFiltre f, BackgroundWorker bgWorker = null, SelectVaryasyonAyar varyasyonAyar = null)
        {
            List<Varyasyon> result = new List<Varyasyon>();
            if (varyasyonAyar is null)
            {
                varyasyonAyar = new SelectVaryasyonAyar();
            }
            try
            {
                Statik.GetAyarlar();
                UrunServisClient clientUrun = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

                UrunSayfalama sayfa = new UrunSayfalama();
                sayfa.BaslangicIndex = 0;
                sayfa.KayitSayisi = 5000;
                do
                {
                    // The list starts empty, so a page that fails for good looks like an empty
                    // page and ends paging after its popup.
                    List<Varyasyon> liste = new List<Varyasyon>();
                    // Counts non-marker failures for this page only and restarts at 0 for each new
                    // page. Counts 0 to 4 each allow a 20-second wait and another try. A sixth
                    // failure shows the popup. Marker failures are not counted.
                    int hataDonguSayisi = 0;
                    while (true)
                    {
                        try
                        {
                            // varyasyonAyar is sent unchanged with every page request, together
                            // with the filter and the shared page object.
                            liste = clientUrun.SelectVaryasyon(Statik.YetkiKodu, f, sayfa, varyasyonAyar);
                            break;
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                            {
                                Thread.Sleep(TimeSpan.FromSeconds(20));
                            }
                            else
                            {
                                if (hataDonguSayisi <= 4)
                                {
                                    Thread.Sleep(TimeSpan.FromSeconds(20));
                                    hataDonguSayisi++;
                                }
                                else
                                {
                                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                                    {
                                        IsError = true,
                                        Code = "SoldeVan.BL.cs 172",
                                        Message = ex.Message,
                                        ErrorException = ex
                                    });
                                    break;
                                }
                            }
                        }
                    }

                    // Example with 5000-row pages: 7300 variations arrive as 5000 and then 2300,
                    // and 7300 % 5000 = 2300 ends the loop. Exactly 5000 rows need a second
                    // request, which comes back empty.
                    sayfa.BaslangicIndex = sayfa.BaslangicIndex + sayfa.KayitSayisi;

                    // Progress is reported on both branches, so the last report carries the final
                    // total even when the last page is empty.
                    if (liste != null && liste.Count > 0)
                    {
                        result.AddRange(liste);
                        if (bgWorker != null)
                            bgWorker.ReportProgress(result.Count);
                    }
                    else
                    {
                        if (bgWorker != null)
                            bgWorker.ReportProgress(result.Count);
                        break;
                    }

                } while (result.Count % sayfa.KayitSayisi == 0);

                sayfa.BaslangicIndex = 0;
                sayfa.KayitSayisi = 0;
            }
            catch (Exception ex)
            {
                Helper.ShowCalderelError(new CalderelPopUpMessage()
                {
                    IsError = true,
                    Code = "SoldeVan.BL.cs 172",
                    Message = ex.Message,
                    ErrorException = ex
                });
            }
            return result;
        }

        /// <summary>
        /// Fetches the integration rows for one integration code. When Tanim or TabloAlan is given,
        /// the rows are narrowed by exact, case-sensitive matches on those fields. A null or empty
        /// code skips the service call and returns an empty list. The value 300000 is passed to the
        /// service unchanged.
        /// </summary>
        public static List<Entegrasyon> SelectEntegrasyon(string EntegrasyonKodu, string Tanim = "", string TabloAlan = "")
        {
            List<Entegrasyon> result = new List<Entegrasyon>();
            // The loop exists only for marker retries. A marker failure waits 20 seconds and goes
            // round again with a fresh list. Success, a missing code and other failures all leave
            // through a break.
            while (true)
            {
                result = new List<Entegrasyon>();
                try
                {
                    // This switch on a bool has only a true case. A missing code falls through to
                    // the break and returns the empty list.
                    switch (!string.IsNullOrEmpty(EntegrasyonKodu))
                    {
                        case true:
                            CustomServisClient clientCustom = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
                            // ToList turns the service result into a local list, so the filters
                            // below run in memory on this machine.
                            result = clientCustom.SelectEntegrasyon(Statik.YetkiKodu, EntegrasyonKodu, 300000).ToList();
                            if (!String.IsNullOrEmpty(Tanim))
                            {
                                // string.Equals here is ordinal and case-sensitive. For example, a
                                // Tanim of "calderelid" does not match a row holding "CALDERELID".
                                result = result.Where((e) => e.Tanim.Equals(Tanim)).ToList();
                            }
                            if (!String.IsNullOrEmpty(TabloAlan))
                            {
                                result = result.Where((e) => e.TabloAlan.Equals(TabloAlan)).ToList();
                            }
                            break;
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }

                    // A non-marker failure is shown once with a fixed message and ends the loop.
                    // The method then returns the list as it stands.
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "562147",
                        Message = "Entegrasyon Listesi Alınırken Hata Oluştu",
                        ErrorException = ex
                    });
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Calderel Sipariş Listelerini getirir.    
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public static List<WebSiparis> SelectSiparis(WebSiparisFiltre f)
        {
            // Sends a single request with a default WebSiparisSayfalama, so no paging loop runs
            // and the service decides how many orders come back. A marker failure waits 20 seconds
            // and retries with no limit. Any other failure shows a popup and returns the empty
            // list created at the start of that pass.
            List<WebSiparis> result;
            while (true)
            {
                result = new List<WebSiparis>();
                try
                {
                    SiparisServisClient clientSiparis = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
                    result = clientSiparis.SelectSiparis(Statik.YetkiKodu, f, new WebSiparisSayfalama());
                    break;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }

                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "285869",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Sipariş durumunu getirir
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static SelectSiparisDurumResponse SelectSiparisDurum(SelectSiparisDurumRequest req)
        {
            // Uses the same retry and popup rules as SelectSiparis. After a shown failure, the
            // SelectSiparisDurumResponse created at the start of that pass is returned.
            SelectSiparisDurumResponse resp;
            while (true)
            {
                resp = new SelectSiparisDurumResponse();
                try
                {
                    SiparisServisClient clientSiparis = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
                    resp = clientSiparis.SelectSiparisDurum(Statik.YetkiKodu, req);
                    break;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "693840",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                    break;
                }
            }
            return resp;
        }

        /// <summary>
        /// Sipariş Listesi Alır.
        /// </summary>
        /// <param name="Request"></param>
        /// <returns></returns>
        public static List<WebSiparis> GetWebSiparis(SiparisListeRequestModel Request)
        {
            // Builds an order filter from the request and calls SelectSiparis once. The date
            // window is chosen in this order: both explicit dates; otherwise the last Saat hours;
            // otherwise the last hour. Both fallback windows end one day after now. Only
            // OdemeDurumu 1 is fixed. The other fields set to -1 are passed as they are.
            List<WebSiparis> result = new List<WebSiparis>();
            DateTime? startDateTime = null;
            DateTime? endDateTime = null;
            WebSiparisFiltre webSiparisFiltre;

            // Both dates must be present. If only one is set, it is ignored and the Saat rule
            // below applies.
            if (Request.dtBaslangicTarih != null && Request.dtBitisTarih != null) // seçilen tarih varsa ona göre işlem yapıyoruz
            {
                startDateTime = Request.dtBaslangicTarih.Value;
                endDateTime = Request.dtBitisTarih.Value;
            }
            else if (Request.Saat > 0) // seçilen tarih yoksa saate yani günlük vb işlem yapmak daha uygun hal olur
            {
                // Example: Saat = 24 at 10:00 gives a window from 10:00 yesterday to 10:00
                // tomorrow. The end is a day ahead of now, not now itself.
                startDateTime = DateTime.Now.AddHours(Request.Saat * -1);
                endDateTime = DateTime.Now.AddDays(1);
            }
            else // default 1 saat önceki siparişleri çekiyor
            {
                startDateTime = DateTime.Now.AddHours(-1);
                endDateTime = DateTime.Now.AddDays(1);
            }

            webSiparisFiltre = new WebSiparisFiltre();
            if (!string.IsNullOrEmpty(Request.SiparisNo))
            {
                // Convert.ToInt32 throws FormatException for a non-numeric order number. There is
                // no catch in this method, so the exception reaches the caller.
                webSiparisFiltre.SiparisID = Convert.ToInt32(Request.SiparisNo);
            }
            webSiparisFiltre.SiparisDurumu = -1;

            // The status text from the request goes to the service as given, next to the numeric
            // SiparisDurumu of -1.
            webSiparisFiltre.StrSiparisDurumu = Request.Status;
            webSiparisFiltre.OdemeDurumu = 1;
            webSiparisFiltre.OdemeTipi = -1;
            if(startDateTime != null) { 
                // DuzenlemeTarihineGoreFiltrele sends the window as edit-date bounds instead of
                // order-date bounds. Only one of the two pairs is ever set.
                if (Request.DuzenlemeTarihineGoreFiltrele)
                {
                    webSiparisFiltre.DuzenlemeTarihiBas = startDateTime;
                }
                else
                {
                    webSiparisFiltre.SiparisTarihiBas = startDateTime;
                }
            }

            if(endDateTime != null) { 
                if (Request.DuzenlemeTarihineGoreFiltrele)
                {
                    webSiparisFiltre.DuzenlemeTarihiSon = endDateTime;
                }
                else
                {
                    webSiparisFiltre.SiparisTarihiSon = endDateTime;
                }
            }

            webSiparisFiltre.EntegrasyonAktarildi = -1;
            webSiparisFiltre.SiparisKaynagi = "";
            // With exactly one platform, the service filters by source name. Some enum values
            // share a name: a TR value and its plain value map to the same string. Some names also
            // differ from the enum name. The list filter after the call must use these same
            // strings. A platform missing from this switch leaves the source empty.
            if (Request.Platformlar.Count == 1)
            {
                switch (Request.Platformlar[0])
                {
                    case EntegrasyonTipi.N11:
                        webSiparisFiltre.SiparisKaynagi = "N11";
                        break;
                    case EntegrasyonTipi.Hepsiburada:
                        webSiparisFiltre.SiparisKaynagi = "Hepsiburada";
                        break;
                    case EntegrasyonTipi.Trendyol:
                        webSiparisFiltre.SiparisKaynagi = "Trendyol";
                        break;
                    case EntegrasyonTipi.Amazon:
                        webSiparisFiltre.SiparisKaynagi = "Amazon";
                        break;
                    case EntegrasyonTipi.TrendyolTR:
                        webSiparisFiltre.SiparisKaynagi = "Trendyol";
                        break;
                    case EntegrasyonTipi.HepsiburadaTR:
                        webSiparisFiltre.SiparisKaynagi = "Hepsiburada";
                        break;
                    case EntegrasyonTipi.GittiGidiyor:
                        webSiparisFiltre.SiparisKaynagi = "GittiGidiyor";
                        break;
                    case EntegrasyonTipi.Ciceksepeti:
                        webSiparisFiltre.SiparisKaynagi = "Ciceksepeti";
                        break;
                    case EntegrasyonTipi.PttAvmTR:
                        webSiparisFiltre.SiparisKaynagi = "PttAvm";
                        break;
                    case EntegrasyonTipi.PazaramaTR:
                        webSiparisFiltre.SiparisKaynagi = "PazaramaTR";
                        break;
                    case EntegrasyonTipi.CDiscountTR:
                        webSiparisFiltre.SiparisKaynagi = "CDiscountTR";
                        break;
                    case EntegrasyonTipi.EMagazaTR:
                        webSiparisFiltre.SiparisKaynagi = "EMagazaTR";
                        break;
                    case EntegrasyonTipi.BrivoTraWoopra:
                        webSiparisFiltre.SiparisKaynagi = "BrivoTra";
                        break;
                    case EntegrasyonTipi.AmazonTR:
                        webSiparisFiltre.SiparisKaynagi = "AmazonTR";
                        break;
                    case EntegrasyonTipi.AliniYorTR:
                        webSiparisFiltre.SiparisKaynagi = "AliniYorTR";
                        break;
                    case EntegrasyonTipi.CalderelPazaryeri:
                        webSiparisFiltre.SiparisKaynagi = "Pazaryeri";
                        break;
                    case EntegrasyonTipi.WooCommerce:
                        webSiparisFiltre.SiparisKaynagi = "WooCommerce";
                        break;
                }
            }
            // An empty WebSiparisEntegrasyon is attached to every request.
            webSiparisFiltre.EntegrasyonParams = new WebSiparisEntegrasyon();

            // Failures are shown inside SelectSiparis. Here they arrive as an empty list, which
            // skips the platform filter below.
            result = CalderelServis.SelectSiparis(webSiparisFiltre);

            // With more than one platform the service returns every source, and the orders are
            // filtered here instead, on the same source names as the switch above. Sources not
            // listed in this switch are dropped. With no platforms, nothing is filtered.
            if (Request.Platformlar.Count > 1)
            {
                if (result.Count > 0)
                {
                    List<EntegrasyonTipi> p = Request.Platformlar;
                    List<WebSiparis> siparisList = new List<WebSiparis>();

                    foreach (var item in result)
                    {
                        switch (item.SiparisKaynagi)
                        {
                            case "AmazonTR":
                                if (p.Contains(EntegrasyonTipi.AmazonTR)) siparisList.Add(item);
                                break;
                            case "Amazon":
                                if (p.Contains(EntegrasyonTipi.Amazon)) siparisList.Add(item);
                                break;
                            case "Ciceksepeti":
                                if (p.Contains(EntegrasyonTipi.Ciceksepeti)) siparisList.Add(item);
                                break;
                            case "Trendyol":
                                // Either the plain or the TR value selects these orders, matching
                                // the single-platform mapping above.
                                if (p.Contains(EntegrasyonTipi.Trendyol) || p.Contains(EntegrasyonTipi.TrendyolTR)) siparisList.Add(item);
                                break;
                            case "Hepsiburada":
                                if (p.Contains(EntegrasyonTipi.Hepsiburada) || p.Contains(EntegrasyonTipi.HepsiburadaTR)) siparisList.Add(item);
                                break;
                            case "N11":
                                if (p.Contains(EntegrasyonTipi.N11)) siparisList.Add(item);
                                break;
                            case "EMagazaTR":
                                if (p.Contains(EntegrasyonTipi.EMagazaTR)) siparisList.Add(item);
                                break;
                            case "PttAvm":
                                if (p.Contains(EntegrasyonTipi.PttAvmTR)) siparisList.Add(item);
                                break;
                            case "AliniYorTR":
                                if (p.Contains(EntegrasyonTipi.AliniYorTR)) siparisList.Add(item);
                                break;
                            case "WooCommerce":
                                if (p.Contains(EntegrasyonTipi.WooCommerce)) siparisList.Add(item);
                                break;
                            case "BrivoTra":
                                if (p.Contains(EntegrasyonTipi.BrivoTraWoopra)) siparisList.Add(item);
                                break;
                            case "GittiGidiyor":
                                if (p.Contains(EntegrasyonTipi.GittiGidiyor)) siparisList.Add(item);
                                break;
                            case "PazaramaTR":
                                if (p.Contains(EntegrasyonTipi.PazaramaTR)) siparisList.Add(item);
                                break;
                            case "CDiscountTR":
                                if (p.Contains(EntegrasyonTipi.CDiscountTR)) siparisList.Add(item);
                                break;
                            case "Pazaryeri":
                                if (p.Contains(EntegrasyonTipi.CalderelPazaryeri)) siparisList.Add(item);
                                break;
                        }
                    }
                    result = siparisList;
                }
            }

            return result;
        }

        /// <summary>
        /// Fetches the order-line status list with the fixed arguments 0, 0 and 1. The client is
        /// built once and reused across marker retries, which wait 20 seconds with no limit. Any
        /// other failure shows a popup and returns the empty list. The result is returned as a new
        /// list made by ToList.
        /// </summary>
        public static List<SiparisUrunDurumlari> GetSiparisUrunDurumlari()
        {
            List<SiparisUrunDurumlari> result = new List<SiparisUrunDurumlari>();

            SiparisServisClient clientSiparis = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            while (true)
            {
                try
                {
                    result = clientSiparis.SelectSiparisUrunDurumlari(Statik.YetkiKodu, 0, 0, 1);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "735225",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                }
                break;
            }
            return result.ToList();
        }

        /// <summary>
        /// Fetches the return reasons, passing 1 unchanged, and returns the response's
        /// UrunIadeNedenList as a new list. It uses the same retry and popup rules as
        /// GetSiparisUrunDurumlari.
        /// </summary>
        public static List<UrunIadeNeden> GetUrunIadeNedenleri()
        {
            List<UrunIadeNeden> result = new List<UrunIadeNeden>();

            SiparisServisClient clientSiparis = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            while (true)
            {
                try
                {
                    result = clientSiparis.SelectUrunIadeNedenleri(Statik.YetkiKodu, 1).UrunIadeNedenList;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "735395",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                }
                break;
            }
            return result.ToList();
        }

        /// <summary>
        /// Calderelın markalarını getirir.
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static List<Marka> GetCalderelMarkalar(int Id = 0, int kategoriId = 0)
        {
            // Returns brands for Id and kategoriId. It first checks the memory cache under
            // "calderelMarkalar" plus kategoriId, for example "calderelMarkalar0" for the default
            // category. On a miss, it fetches from the product service and caches the result with
            // a lifetime argument of 10. Only a successful fetch is cached.
            List<Marka> calderelMarkalar = new List<Marka>();

            MemoryCacheManager memory = new MemoryCacheManager();
            string cacheKey = "calderelMarkalar" + kategoriId.ToString();

            calderelMarkalar = memory.Get<List<Marka>>(cacheKey);
            if (calderelMarkalar != null)
                return calderelMarkalar;

            UrunServisClient clientUrun = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

            // The count rises at the start of every attempt, including marker retries. Non-marker
            // failures retry while the count is at most 4, which allows five attempts if nothing
            // else happens. Once the count passes 4, any other failure ends the loop.
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    calderelMarkalar = clientUrun.SelectMarka(Statik.YetkiKodu, Id, kategoriId);

                    memory.Add(cacheKey, calderelMarkalar, 10);
                }
                catch (Exception ex)
                {
                    // A message containing this text shows a warning box and stops at once.
                    // Nothing is cached, and the method returns null, which is the value left by
                    // the cache miss.
                    if (ex.Message.ToString().Contains("Sunucu olarak isteğinizi karşılayamıyoruz."))
                    {
                        MessageBox.Show("Sunucu olarak isteğinizi karşılayamıyoruz. Bu hata ilk markaların çekilmesi için işlem yaptığında oluşabilir ve halihazırda kullanmaya başladığınız markaların çekilmesinde bir sorun oluşturmaz. Eğer tüm markaların eşleşmesi için geliyorsanız lütfen destekten yardım alın.", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        break;
                    }
                    // This check comes before the plain marker check. The wait in seconds is read
                    // from the second '|'-separated part of the message; for example, "...|45"
                    // sleeps 45 seconds. Without a '|', the fallback array supplies "20".
                    if (ex.Message.Contains("Sunucu olarak siteniz (gönderilen ApiKey hatalı)"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32((ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "ERR_ServiceSecurity_0005|", "20" })[1])));
                    }
                    else if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else
                    {
                        break;
                    }
                    // Every wait branch returns to the top of the loop from here. Only the text
                    // check above, an exhausted count and success end the loop.
                    continue;
                }
                break;
            }
            return calderelMarkalar;
        }

        /// <summary>
        /// Calderel Kategorileri Getirir.
        /// </summary>
        /// <returns></returns>
        public static List<Kategori> GetCalderelKategoriler()
        {
            // Fetches the full category list with the arguments 0 and an empty string, and does
            // not cache it. Marker failures retry every 20 seconds with no limit. Other failures
            // show a popup and return an empty list.
            List<Kategori> kategoriler = new List<Kategori>();

            UrunServisClient clientUrun = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            while (true)
            {
                try
                {
                    kategoriler = clientUrun.SelectKategori(Statik.YetkiKodu, 0, "");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "624225",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                }
                break;
            }
            return kategoriler.ToList();
        }

        /// <summary>
        /// Calderel tarafında sipariş ürün durumlarını günceller ve varsa ilgili iadeleri oluşturur.
        /// </summary>
        /// <param name="SiparisNo"></param>
        /// <param name="platform"></param>
        /// <param name="Sku"></param>
        /// <param name="adet"></param>
        /// <param name="claimType"></param>
        /// <returns></returns>
        public static Result SetSiparisUrunDurum(string SiparisNo, EntegrasyonTipi platform, string Sku, double adet, string claimType)
        {
            // Records one returned marketplace line in the store order. It maps the marketplace
            // order number to the store order id and loads that order. It then finds the line
            // through the local platform product for Sku, sets the order status, and sets the line
            // status using the store mapping for claimType. Early exits set Hatali and a message,
            // and exceptions are turned into Hatali with the exception's message. When no mapping
            // is found, the result is returned as constructed.
            Result result = new Result(true, -1, "", "", null);
            try
            {
                // A claim still in progress stops the method here, before any service call. The
                // message asks the user to answer the claim in the return-requests screen first.
                if (claimType == "InProgress")
                {
                    result.Mesaj = "Siparişin Müşteri Tarafından İptal Edilmiş Onayı Bekleyen Ürünü Bulunmaktadır. Menü > Entegrasyon > Siparişler > İade İptal Talepleri Sekmesi > Yanıt Kolonundan İlgili Onayı Bekleyen Ürüne Yanıt Vererek Entegrasyona Devam Edebilirsiniz.";
                    result.Hatali = true;
                    return result;
                }
                //Sİpariş numarasından calderel order id bul
                string sonuc = CalderelServis.SelectEntegrasyonId(new Entegrasyon() { EntegrasyonKodu = "MARKETPLACE", TabloAlan = "SIPARISNO", AlanDeger = SiparisNo, Tanim = "CALDERELID" });
                if (!String.IsNullOrEmpty(sonuc))
                {

                    // The mapped id is parsed with Convert.ToInt32, so a non-numeric value throws
                    // and ends in the outer catch. Only the first order returned is used.
                    List<WebSiparis> l = CalderelServis.SelectSiparis(new WebSiparisFiltre()
                    {
                        OdemeDurumu = -1,
                        OdemeTamamlandi = -1,
                        OdemeTipi = -1,
                        PaketlemeDurumu = -1,
                        TedarikciID = -1,
                        SiparisID = Convert.ToInt32(sonuc),
                        IptalEdilmisUrunler = true,
                        EntegrasyonAktarildi = -1,
                        KargoFirmaID = -1,
                        SiparisDurumu = -1
                    });
                    WebSiparis s = l?.FirstOrDefault();
                    if (s == null)
                    {
                        result.Mesaj = "Filtreye Göre Sipariş Bulunamadı";
                        result.Hatali = true;
                        return result;
                    }
                    if (s.Durum == 9) // sipariş zaten Tamamlanan Olarak görünüyorsa gönderme hata ver
                    {
                        result.Mesaj = $"Siparişe ait iadeler tamamlandığı için yeni iade talebi gönderilmez.";
                        result.Hatali = true;
                        return result;
                    }

                    // Searches the local platform product table by Sku. Only the first row is
                    // used, both for its UrunID and for its PlatformUrunID.
                    List<PlatformUrunModel> px = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformStokKodu = Sku });

                    List<PlatformUrunModel> a = px;
                    int urunId = 0;
                    string urunSku = a?.FirstOrDefault()?.PlatformUrunID ?? "";
                    if (a != null && a.Count > 0)
                    {
                        urunId = Convert.ToInt32(a?.FirstOrDefault()?.UrunID ?? 0);
                        // The product is accepted if either id is known. A zero UrunID with a
                        // non-empty PlatformUrunID still continues, and the line is then matched
                        // by stock code below.
                        if (urunId == 0 && string.IsNullOrEmpty(urunSku))
                        {
                            result.Mesaj = $"Siparişe Ait İade Oluşturulurken Calderel'te ilgili ürün bulunamadı. Sipariş ID : {s.ID.ToString()}";
                            result.Hatali = true;
                            return result;
                        }
                    }
                    else
                    {
                        result.Mesaj = $"Siparişe Ait İade Oluşturulurken Calderel'te ilgili ürün bulunamadı. Sipariş ID : {s.ID.ToString()}";
                        result.Hatali = true;
                        return result;
                    }

                    if (s != null)
                    {
                        int siparisId = s.ID;
                        int toplamCalderelUrunSayisi = s.Urunler.Count;
                        int iadeOnaylananCount = s.Urunler.Where(x => x.Durum == 0).Count();
                        int irsaliyeOnaylondaCount = s.Urunler.Where(x => x.Durum == 1).Count();

                        // The order status is set before the line status. Its outcome is
                        // overwritten by the line update's outcome at the end of this block. A
                        // single-line order is completed whatever that line's current status is.
                        if (toplamCalderelUrunSayisi == 1)
                        {
                            SetSiparisDurumResponse setSiparisDurumResponse = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest()
                            {
                                SiparisID = siparisId,
                                Durum = WebSiparisDurumlari.ComplatedOrder
                            });
                            result.Hatali = setSiparisDurumResponse.IsError;
                            result.Mesaj = setSiparisDurumResponse.ErrorMessage;
                        }
                        else
                        {
                            // Compares the number of lines with Durum 0 against the number with
                            // Durum 1. Example: lines at 0, 1 and 2 give 1 = 1, so the order is
                            // completed. Lines at 0, 0 and 1 give 2 ≠ 1, so the order is set
                            // pending. Lines all at 2 give 0 = 0, so the order is completed.
                            if (iadeOnaylananCount == irsaliyeOnaylondaCount)
                            {
                                SetSiparisDurumResponse setSiparisDurumResponse = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest()
                                {
                                    SiparisID = siparisId,
                                    Durum = WebSiparisDurumlari.ComplatedOrder
                                });
                                result.Hatali = setSiparisDurumResponse.IsError;
                                result.Mesaj = setSiparisDurumResponse.ErrorMessage;
                            }
                            else
                            {
                                SetSiparisDurumResponse setSiparisDurumResponse = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest() { SiparisID = siparisId, Durum = WebSiparisDurumlari.PandingOrder });
                                result.Hatali = setSiparisDurumResponse.IsError;
                                result.Mesaj = setSiparisDurumResponse.ErrorMessage;
                            }
                        }

                        // The line is matched by UrunID first, then by a stock code equal to the
                        // platform product id. If neither matches, reading ID below throws, and
                        // the outer catch reports that exception's message with Hatali set.
                        var tamamlananUrun = s.Urunler.Where(x => x.UrunID == urunId)?.FirstOrDefault();
                        if (tamamlananUrun == null)
                        {
                            tamamlananUrun = s.Urunler.Where(x => x.StokKodu == urunSku)?.FirstOrDefault();
                        }
                        int urunCalderelId = tamamlananUrun.ID;

                        // Turns claimType into the store's status, return reason and action ids
                        // through the local mapping table. All three ids go into the line update.
                        DBIslemleri.UrunIadeEslestirmeleri eslestirmeleriIade = DBIslemleri.GetUrunIadeEslestirmesi(claimType);

                        SetSiparisUrunDurumResponse resp = SetSiparisUrunDurum(new SetSiparisUrunDurumRequest()
                        {
                            SiparisID = siparisId,
                            SiparisUrunID = urunCalderelId,
                            Adet = adet,
                            DurumID = eslestirmeleriIade.CalderelDurumId,
                            IadeNedenID = eslestirmeleriIade.CalderelUrunIadeNedenId,
                            Islem = eslestirmeleriIade.CalderelUrunIslemId
                        });

                        // The line update's outcome replaces the order status outcome, so the
                        // result reflects the line update.
                        result.Hatali = resp.IsError;
                        result.Mesaj = resp.ErrorMessage;
                    }
                    else
                    {
                        result.Mesaj = "Filtreye Göre Sipariş Bulunamadı";
                        result.Hatali = true;
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                result.Mesaj = ex.Message;
                result.Hatali = true;
            }
            return result;
        }

        /// <summary>
        /// Applies a list of return lines to an order that is already loaded. Each line is matched,
        /// updated through SetSiparisUrunDurum and marked with Durum 2 in Siparis. The order status
        /// is then set from how many lines carry 2. The WebSiparis passed in is changed in place.
        /// The result is an error if any update failed, or if notes were collected and no line
        /// counted as returned. Lines already at 2 count as returned.
        /// </summary>
        public static Result TrendyolSetSiparisUrunDurum(WebSiparis Siparis, List<BLOrderReturnRequest> IadeUrunler)
        {
            Result result = new Result(true, -1, "", "", null);
            try
            {
                if (Siparis == null)
                {
                    result.Mesaj = "Filtreye Göre Sipariş Bulunamadı";
                    result.Hatali = true;
                    return result;
                }

                if (Siparis.Durum == 9) // sipariş zaten Tamamlanan Olarak görünüyorsa gönderme hata ver
                {
                    result.Mesaj = $"Siparişe ait iadeler tamamlandığı için yeni iade talebi gönderilmez.";
                    result.Hatali = true;
                    return result;
                }

                // Collects per-line notes. Kod 404 marks lines not found or already at Durum 2,
                // and Kod 400 marks failed updates. These notes decide the final result below.
                List<Result> results = new List<Result>();

                // Counts lines treated as returned in this call, including lines updated now and
                // lines already at Durum 2.
                int iadeOnaylananCount = 0;
                foreach (var item in IadeUrunler)
                {
                    // A line matches on barcode when the item has one, or on product id when that
                    // id is non-zero. The first matching line in the order is taken. Example: an
                    // item with Barcode "" and ProductId 0 never matches and produces a 404 note.
                    var urun = Siparis.Urunler.FirstOrDefault(x => (!string.IsNullOrEmpty(item.Barcode) && x.Barkod == item.Barcode) || (item.ProductId != 0 && x.UrunID == item.ProductId));
                    if (urun != null)
                    {
                        // Durum 2 is the value this method writes after a successful update. A
                        // second item for the same line therefore lands here, gets a 404 note and
                        // is still counted.
                        if (urun.Durum == 2)
                        {
                            results.Add(new Result(true, -1, "", "", null) { Kod = 404, Mesaj = (string.IsNullOrEmpty(item.Barcode) ? item.ProductId.ToString() : item.Barcode) + " Barkodu bu siparişten çıkarılmıştır." });
                            iadeOnaylananCount++;
                        }
                        else // Siparişin iadesi onaylanmamış veya gelmemiş ise yapılması gerekenler
                        {
                            //İade nedeninin Caldereldan karşılığını bulunuyor.
                            DBIslemleri.UrunIadeEslestirmeleri eslestirmeleriIade = DBIslemleri.GetUrunIadeEslestirmesi(item.ClaimType);

                            // The store ids for status, return reason and action come from
                            // ClaimType through the local mapping table. item.Quantity is sent as
                            // the amount.
                            SetSiparisUrunDurumResponse resp = SetSiparisUrunDurum(new SetSiparisUrunDurumRequest()
                            {
                                SiparisID = Siparis.ID,
                                SiparisUrunID = urun.ID,
                                Adet = item.Quantity,
                                DurumID = eslestirmeleriIade.CalderelDurumId,
                                IadeNedenID = eslestirmeleriIade.CalderelUrunIadeNedenId,
                                Islem = eslestirmeleriIade.CalderelUrunIslemId
                            });
                            if (resp.IsError == false)
                            {
                                // The local copy is updated so the status count below includes
                                // this line without reloading the order.
                                urun.Durum = 2;
                                urun.IadeNedenId = eslestirmeleriIade.CalderelUrunIadeNedenId;
                                urun.IslemID = eslestirmeleriIade.CalderelUrunIslemId;
                                iadeOnaylananCount++;
                            }
                            else
                            {
                                // A failed update leaves the line's Durum unchanged, so the line
                                // is not counted toward the order status below.
                                results.Add(new Result(true, -1, "", "", null) { Kod = 400, Mesaj = urun.Barkod + " Barkodu için iade talebi :" + resp.ErrorMessage });
                            }
                        }
                    }
                    else
                    {
                        results.Add(new Result(true, -1, "", "", null) { Kod = 404, Mesaj = (string.IsNullOrEmpty(item.Barcode) ? item.ProductId.ToString() : item.Barcode) + " Barkodu bu siparişten çıkarılmıştır." });
                    }
                }

                // Example: in an order of 3 lines where 2 now carry Durum 2, the order is set to
                // PandingOrder. When all 3 carry it, the order is set to ComplatedOrder. When none
                // do, the order status is left alone.
                int toplamCalderelUrunSayisi = Siparis.Urunler.Count;
                int irsaliyeOnaylondaCount = Siparis.Urunler.Where(x => x.Durum == 2).Count();
                if (irsaliyeOnaylondaCount == toplamCalderelUrunSayisi)  // Tüm Siparişin iadesi düşmüş ise siparişi Tamanlandı Olarak güncelle
                {
                    SetSiparisDurumResponse setSiparisDurumResponse = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest()
                    {
                        SiparisID = Siparis.ID,
                        Durum = WebSiparisDurumlari.ComplatedOrder
                    });
                    result.Hatali = setSiparisDurumResponse.IsError;
                    result.Mesaj = setSiparisDurumResponse.ErrorMessage;
                }
                else if (irsaliyeOnaylondaCount > 0) // Sadece seçili ürünlerin iadesi düşmüş ise
                {
                    if (Siparis.Durum != 17)  // Eğer bu kod daha önceden çalıştırılmış sipariş bekliyor durumunda ise tekrardan bu kodu çalıştırma
                    {
                        if (Siparis.Durum != 17)
                        {
                            SetSiparisDurumResponse setSiparisDurumResponse = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest()
                            {
                                SiparisID = Siparis.ID,
                                Durum = WebSiparisDurumlari.PandingOrder
                            });
                            result.Hatali = setSiparisDurumResponse.IsError;
                            result.Mesaj = setSiparisDurumResponse.ErrorMessage;
                        }
                    }
                }

                // Failed updates take priority. Only their messages are joined into the result,
                // one per line.
                if (results.Any(x => x.Kod == 400))
                {
                    result.Hatali = true;
                    result.Mesaj = String.Join(Environment.NewLine, results.Where(x => x.Kod == 400).Select(x => x.Mesaj));
                }
                else if (results.Count > 0)
                {
                    result.Hatali = iadeOnaylananCount == 0; // Hiçbiri onaylanmadıysa hata kabul edilir. 1 onaylanmışsa sonuç ekranına hata olarak düşmez
                    // Example: one 404 note and one successful update give Hatali false, with the
                    // note as the message. Two 404 notes and no update give Hatali true.
                    result.Mesaj = String.Join(Environment.NewLine, results.Select(x => x.Mesaj));
                }
                else
                {
                    result.Hatali = false;
                }

            }
            catch (Exception ex)
            {
                result.Mesaj = ex.Message;
                result.Hatali = true;
            }
            return result;
        }

        /// <summary>
        /// Sipariş Eski İse Anonimleştirir.
        /// </summary>
        /// <param name="siparisKaynagi"></param>
        /// <param name="baslangicTarih"></param>
        /// <param name="bitisTarih"></param>
        /// <returns></returns>
        public static Result SiparisAnonimlestir(string siparisKaynagi, DateTime? baslangicTarih, DateTime? bitisTarih)
        {
            // Sends one anonymisation request for the given source and order-date range, passing
            // the nullable bounds as given. It copies the response's error flag, message and code
            // into the result. Marker failures retry every 20 seconds with no limit. Other
            // failures show a popup and mark the result as failed with the exception message.
            Result result = new Result(true, -1, "", "", null);
            SiparisServisClient clientSiparis = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            while (true)
            {
                try
                {
                    SiparisAnonimlestirResponse resp = clientSiparis.SiparisAnonimlestir(Statik.YetkiKodu, new SiparisAnonimlestirRequest()
                    {
                        SiparisKaynagi = siparisKaynagi,
                        SiparisTarihBas = baslangicTarih,
                        SiparisTarihBit = bitisTarih,
                    });
                    result.Hatali = resp.IsError;
                    result.Mesaj = resp.ErrorMessage;
                    result.Kod = resp.ErrorCode;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "478152",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                    result.Hatali = true;
                    result.Mesaj = ex.Message;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Calderel sipariş durumu güncelleme yapar
        /// </summary>
        /// <param name="setSiparisDurumRequest"></param>
        /// <returns></returns>
        public static SetSiparisDurumResponse SetSiparisDurum(SetSiparisDurumRequest setSiparisDurumRequest)
        {
            // On a non-marker failure, it shows a popup and returns a new response with IsError
            // set and the exception message. The return flows above copy that response into their
            // own results. Marker failures retry every 20 seconds with no limit.
            SiparisServisClient clientSiparis = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            SetSiparisDurumResponse result;
            while (true)
            {
                try
                {
                    result = clientSiparis.SetSiparisDurum(Statik.YetkiKodu, setSiparisDurumRequest);

                    break;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "735278",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                    result = new SetSiparisDurumResponse();
                    result.IsError = true;
                    result.ErrorMessage = ex.Message;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Calderel sipariş özel alan güncelleme yapar
        /// </summary>
        /// <param name="setSiparisOzelAlanlarRequest"></param>
        /// <returns></returns>
        public static SetSiparisOzelAlanlarResponse UpdateSiparisOzelAlan(SetSiparisOzelAlanlarRequest setSiparisOzelAlanlarRequest)
        {
            // Follows the same retry, popup and error-response rules as SetSiparisDurum, but for
            // the order custom-field update.
            SiparisServisClient clientSiparis = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            SetSiparisOzelAlanlarResponse result;
            while (true)
            {
                try
                {
                    result = clientSiparis.UpdateSiparisOzelAlanlar(Statik.YetkiKodu, setSiparisOzelAlanlarRequest);

                    break;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    Helper.ShowCalderelError(new CalderelPopUpMessage()
                    {
                        IsError = true,
                        Code = "735278",
                        Message = ex.Message,
                        ErrorException = ex
                    });
                    result = new SetSiparisOzelAlanlarResponse();
                    result.IsError = true;
                    result.ErrorMessage = ex.Message;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Sipariş entegrasyon paramslarına yeni parametre ekler
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static MarketPlace.Calderel.Custom.WebServisResponse SaveEntegrasyonId(Entegrasyon ent)
        {
            // Marker failures retry every 20 seconds and are not counted. Other failures are
            // counted only when they happen, so counts 0 to 4 allow five more tries. A sixth such
            // failure marks the result as an error with that failure's message.
            MarketPlace.Calderel.Custom.WebServisResponse result = new MarketPlace.Calderel.Custom.WebServisResponse();
            CustomServisClient clientcustom = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                try
                {
                    result = clientcustom.SaveEntegrasyonId(Statik.YetkiKodu, ent);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        hataDonguSayisi++;
                        continue;
                    }
                    result.IsError = true;
                    result.ErrorMessage = ex.Message;
                }
                break;
            }
            // The client is closed only after the loop, which is reached once a call succeeds
            // or when retries run out.
            clientcustom.Close();
            return result;
        }

        /// <summary>
        /// Sipariş entegrasyon paramslarında ilgili ürünü getirir
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static string SelectEntegrasyonId(Entegrasyon ent)
        {
            // Catches every failure the same way, with no marker check. It allows up to five
            // 20-second retries and then returns the empty string. Callers cannot tell that empty
            // string apart from a missing row. The client is closed after the loop in either case.
            string result = "";
            CustomServisClient clientcustom = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                try
                {
                    result = clientcustom.SelectEntegrasyonId(Statik.YetkiKodu, ent);
                }
                catch
                {
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        hataDonguSayisi++;
                        continue;
                    }
                }
                break;
            }
            clientcustom.Close();
            return result;
        }

        public static List<WebKargoPaket> SelectSiparisKargoPaket(WebSiparisKargoPaketFiltre request)
        {
            // Counts attempts at the start of each pass and catches every failure, allowing at
            // most five attempts 20 seconds apart. After that, the empty list is returned with no
            // message.
            List<WebKargoPaket> result = new List<WebKargoPaket>();

            SiparisServisClient client = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectSiparisKargoPaket(Statik.YetkiKodu, request);
                }
                catch
                {
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        public static SelectMarketPlaceBilgiRespone SelectSiparisMarketplaceBilgi(SelectMarketPlaceBilgiRequest request)
        {
            // Uses the shared bounded pattern. The count rises on every attempt, marker failures
            // always retry, and other failures retry while the count is at most 4. Example: two
            // marker failures, then two other failures, then a third other failure on attempt 5
            // ends the loop. The empty response created at the start is then returned with no
            // error flag set.
            SelectMarketPlaceBilgiRespone result = new SelectMarketPlaceBilgiRespone();

            CustomServisClient client = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectSiparisMarketplaceBilgi(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }

                break;
            }
            return result;
        }

        public static SetSiparisDurumListeResponse SetSiparisDurumListe(List<SetSiparisDurumRequest> request)
        {
            // Uses the same bounded pattern as SelectSiparisMarketplaceBilgi. When attempts run
            // out, the SetSiparisDurumListeResponse created at the start is returned unchanged.
            SetSiparisDurumListeResponse result = new SetSiparisDurumListeResponse();

            SiparisServisClient client = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SetSiparisDurumListe(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }

                break;
            }
            return result;
        }

        public static string MarketplaceParamsIslem(MarketPlaceParamsRequest request)
        {
            // Returns the service's string, or the empty string when attempts run out under the
            // same bounded pattern.
            string result = "";
            SiparisServisClient client = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.MarketplaceParamsIslem(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Updates a return request. When retries run out it returns a response marked as an error
        /// with the last message.
        /// </summary>
        public static WebIadeTalepUpdateResponse UpdateIadeTalebi(WebIadeTalepGuncelleRequest request)
        {
            WebIadeTalepUpdateResponse result = new WebIadeTalepUpdateResponse();
            CustomServisClient clientCustom = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                // Because the count rises before each attempt, at most five attempts are made for
                // non-marker failures. After a run of marker retries, a single other failure can
                // end the loop at once.
                hataDonguSayisi++;
                try
                {
                    result = clientCustom.UpdateIadeTalebi(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    result.IsError = true;
                    result.ErrorMessage = ex.Message;
                }
                break;
            }
            return result;
        }

        public static WebIadeTalepResponse SelectIadeTalebi(WebIadeTalepSelectRequest request)
        {
            // Uses the same bounded pattern. When attempts run out, the empty WebIadeTalepResponse
            // created at the start is returned.
            WebIadeTalepResponse result = new WebIadeTalepResponse();
            CustomServisClient client = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectIadeTalebi(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        public static WebIadeTalepUrunResponse SelectIadeTalebiUrun(WebIadeTalepUrunSelectRequest request)
        {
            // Uses the same bounded pattern. When attempts run out, the empty
            // WebIadeTalepUrunResponse created at the start is returned.
            WebIadeTalepUrunResponse result = new WebIadeTalepUrunResponse();
            CustomServisClient client = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectIadeTalebiUrun(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Updates marketplace fields on orders, using the same retry rules. When retries run out
        /// it returns a response marked as an error with the last message.
        /// </summary>
        public static UpdateMarketPlaceAreasResponse UpdateMarketplaceAreas(UpdateMarketPlaceAreasRequest request)
        {
            UpdateMarketPlaceAreasResponse result = new UpdateMarketPlaceAreasResponse();
            SiparisServisClient client = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.UpdateMarketplaceAreas(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    result.IsError = true;
                    result.ErrorMessage = ex.Message;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Sets the status of one order line. Both order-level return methods above use this. After
        /// 5 failed attempts it returns a response marked as an error with the last message.
        /// </summary>
        public static SetSiparisUrunDurumResponse SetSiparisUrunDurum(SetSiparisUrunDurumRequest request)
        {
            SetSiparisUrunDurumResponse result = new SetSiparisUrunDurumResponse();
            SiparisServisClient client = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SetSiparisUrunDurum(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    result.IsError = true;
                    result.ErrorMessage = ex.Message;
                }
                break;
            }
            return result;
        }

        public static List<BLPaketlemeDurum> GetPaketlemeDurumlari(int id)
        {
            // Passes id unchanged and returns the service's list, or the empty list when attempts
            // run out.
            List<BLPaketlemeDurum> result = new List<BLPaketlemeDurum>();

            SiparisServisClient client = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.GetPaketlemeDurumlari(Statik.YetkiKodu, id);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        public static List<EkSecenekGrup> SelectEkSecenekGrup(string dil = "", int kategoriId = 0)
        {
            // Cached under "SelectEkSecenekGrup" plus kategoriId. On a miss, the groups for dil
            // and kategoriId are fetched, cached, and then written to the local database through
            // DBLocal.EkSecenekTipi_Upsert. On success, the method returns the fetched list.
            List<EkSecenekGrup> result = new List<EkSecenekGrup>();

            MemoryCacheManager memory = new MemoryCacheManager();
            string cacheKey = "SelectEkSecenekGrup" + kategoriId.ToString();

            result = memory.Get<List<EkSecenekGrup>>(cacheKey);
            if (result != null)
                return result;

            UrunServisClient client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectEkSecenekGrup(Statik.YetkiKodu, dil, kategoriId);
                    memory.Add(cacheKey, result, 10);

                    // The cache entry is added before this local write. If the write throws, the
                    // catch treats it like a service failure and repeats the fetch while the list
                    // is already cached.
                    bool ex = DBLocal.EkSecenekTipi_Upsert(result);
                }
                catch (Exception ex)
                {
                    // Uses the same stop rule as GetCalderelMarkalar: a warning box, no retry, and
                    // a null return, which is the value left by the cache miss.
                    if (ex.Message.ToString().Contains("Sunucu olarak isteğinizi karşılayamıyoruz."))
                    {
                        DialogResult message = MessageBox.Show("Sunucu olarak isteğinizi karşılayamıyoruz. Bu hata ilk markaların çekilmesi için işlem yaptığında oluşabilir ve halihazırda kullanmaya başladığınız markaların çekilmesinde bir sorun oluşturmaz. Eğer tüm markaların eşleşmesi için geliyorsanız lütfen destekten yardım alın.", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        break;
                    }
                    if (ex.Message.Contains("Sunucu olarak siteniz (gönderilen ApiKey hatalı)"))
                    {
                        // Uses the same wait rule as GetCalderelMarkalar: the seconds come from
                        // the second '|'-separated part of the message, or 20 when there is no
                        // '|'.
                        Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32((ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "ERR_ServiceSecurity_0005|", "20" })[1])));
                    }
                    else if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else
                    {
                        break;
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        public static SelectMagazaStokResponse SelectMagazaStok(SelectMagazaStokRequest request)
        {
            // Uses the same bounded pattern. When attempts run out, the empty
            // SelectMagazaStokResponse created at the start is returned.
            SelectMagazaStokResponse result = new SelectMagazaStokResponse();

            UrunServisClient client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectMagazaStok(Statik.YetkiKodu, request);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        public static int SaveVaryasyon(List<Varyasyon> request, VaryasyonAyar varyasyonAyar)
        {
            // Returns the service's int on success, or 0 when attempts run out under the same
            // bounded pattern.
            int result = 0;
            UrunServisClient client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SaveVaryasyon(Statik.YetkiKodu, request, varyasyonAyar);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        public static SelectSiparisDurumlariResponse SelectSiparisDurumlari()
        {
            // Uses the same bounded pattern. When attempts run out, the empty
            // SelectSiparisDurumlariResponse created at the start is returned.
            SelectSiparisDurumlariResponse result = new SelectSiparisDurumlariResponse();

            SiparisServisClient client = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectSiparisDurumlari(Statik.YetkiKodu);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        public static List<string> SelectSiparisKaynaklari()
        {
            // Returns the source names from the custom service, or the empty list when attempts
            // run out.
            List<string> result = new List<string>();

            CustomServisClient client = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectSiparisKaynaklari(Statik.YetkiKodu);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                    if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                        continue;
                    }
                }
                break;
            }
            return result;
        }

        public static List<TeknikDetayDeger> SelectTeknikDetayDeger(int teknikDetayDegerId = 0, int kategoriId = 0)
        {
            // The client is built before the cache check. The fetch uses Statik.SiteDili, not a
            // parameter. On a miss, the values are written locally with the second argument true
            // and then cached, so a failed local write leaves nothing cached and causes another
            // fetch.
            UrunServisClient client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            List<TeknikDetayDeger> result = new List<TeknikDetayDeger>();

            MemoryCacheManager memory = new MemoryCacheManager();
            string cacheKey = "SelectTeknikDetayDeger" + kategoriId.ToString();

            result = memory.Get<List<TeknikDetayDeger>>(cacheKey);
            if (result != null)
                return result;

            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectTeknikDetayDeger(Statik.YetkiKodu, teknikDetayDegerId, Statik.SiteDili, kategoriId);

                    bool e = DBLocal.TeknikDetayDeger_Upsert(result, true);

                    memory.Add(cacheKey, result, 10);
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToString().Contains("Sunucu olarak isteğinizi karşılayamıyoruz."))
                    {
                        DialogResult message = MessageBox.Show("Sunucu olarak isteğinizi karşılayamıyoruz. Bu hata ilk markaların çekilmesi için işlem yaptığında oluşabilir ve halihazırda kullanmaya başladığınız markaların çekilmesinde bir sorun oluşturmaz. Eğer tüm markaların eşleşmesi için geliyorsanız lütfen destekten yardım alın.", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        break;
                    }
                    if (ex.Message.Contains("Sunucu olarak siteniz (gönderilen ApiKey hatalı)"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32((ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "ERR_ServiceSecurity_0005|", "20" })[1])));
                    }
                    else if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else
                    {
                        break;
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        public static List<TeknikDetayOzellik> SelectTeknikDetayOzellik(int teknikDetayOzellikId = 0, int kategoriId = 0, int grupId = 0)
        {
            // Follows the same flow as SelectTeknikDetayDeger for features, and also passes
            // grupId. The local write with true comes before the cache add, so only a fully stored
            // list is cached.
            UrunServisClient client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            List<TeknikDetayOzellik> result = new List<TeknikDetayOzellik>();

            MemoryCacheManager memory = new MemoryCacheManager();
            string cacheKey = "SelectTeknikDetayOzellik" + kategoriId.ToString();

            result = memory.Get<List<TeknikDetayOzellik>>(cacheKey);
            if (result != null)
                return result;

            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectTeknikDetayOzellik(Statik.YetkiKodu, teknikDetayOzellikId, Statik.SiteDili, kategoriId, grupId);

                    bool e = DBLocal.TeknikDetayOzellik_Upsert(result, true);

                    memory.Add(cacheKey, result, 10);
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToString().Contains("Sunucu olarak isteğinizi karşılayamıyoruz."))
                    {
                        DialogResult message = MessageBox.Show("Sunucu olarak isteğinizi karşılayamıyoruz. Bu hata ilk markaların çekilmesi için işlem yaptığında oluşabilir ve halihazırda kullanmaya başladığınız markaların çekilmesinde bir sorun oluşturmaz. Eğer tüm markaların eşleşmesi için geliyorsanız lütfen destekten yardım alın.", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        break;
                    }
                    if (ex.Message.Contains("Sunucu olarak siteniz (gönderilen ApiKey hatalı)"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32((ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "ERR_ServiceSecurity_0005|", "20" })[1])));
                    }
                    else if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else
                    {
                        break;
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        public static List<EkSecenekDeger> SelectEkSecenekDeger(string dil = "", int ekSecenekGrupId = 0, int kategoriId = 0)
        {
            List<EkSecenekDeger> result = new List<EkSecenekDeger>();

            // The key joins the group id and the category with a dash, for example
            // "SelectEkSecenekDeger12-0". The dash keeps pairs such as (1, 23) and (12, 3) apart,
            // because without it both would give "123".
            MemoryCacheManager memory = new MemoryCacheManager();
            string cacheKey = "SelectEkSecenekDeger" + ekSecenekGrupId.ToString() + "-" + kategoriId.ToString();

            result = memory.Get<List<EkSecenekDeger>>(cacheKey);
            if (result != null)
                return result;

            UrunServisClient client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectEkSecenekDeger(Statik.YetkiKodu, ekSecenekGrupId, dil, kategoriId);
                    // The values are written locally before they are cached. A write failure goes
                    // to the catch and leads to another fetch without caching.
                    bool e = DBLocal.EkSecenekDeger_Upsert(result);
                    memory.Add(cacheKey, result, 10);
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToString().Contains("Sunucu olarak isteğinizi karşılayamıyoruz."))
                    {
                        DialogResult message = MessageBox.Show("Sunucu olarak isteğinizi karşılayamıyoruz. Bu hata ilk markaların çekilmesi için işlem yaptığında oluşabilir ve halihazırda kullanmaya başladığınız markaların çekilmesinde bir sorun oluşturmaz. Eğer tüm markaların eşleşmesi için geliyorsanız lütfen destekten yardım alın.", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        break;
                    }
                    if (ex.Message.Contains("Sunucu olarak siteniz (gönderilen ApiKey hatalı)"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32((ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "ERR_ServiceSecurity_0005|", "20" })[1])));
                    }
                    else if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else
                    {
                        break;
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        public static List<Tedarikci> SelectTedarikciler(int tedarikciId = 0, int kategoriId = 0)
        {
            // Cached under "SelectTedarikciler" plus kategoriId. On a miss, suppliers are fetched,
            // written locally through DBLocal.Tedarikci_Upsert and then cached. It uses the same
            // stop, wait and retry rules as the other cached lookups.
            List<Tedarikci> result = new List<Tedarikci>();

            MemoryCacheManager memory = new MemoryCacheManager();
            string cacheKey = "SelectTedarikciler" + kategoriId.ToString();

            result = memory.Get<List<Tedarikci>>(cacheKey);
            if (result != null)
                return result;

            UrunServisClient client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            int hataDonguSayisi = 0;
            while (true)
            {
                hataDonguSayisi++;
                try
                {
                    result = client.SelectTedarikci(Statik.YetkiKodu, tedarikciId, kategoriId);
                    bool e = DBLocal.Tedarikci_Upsert(result);
                    memory.Add(cacheKey, result, 10);
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToString().Contains("Sunucu olarak isteğinizi karşılayamıyoruz."))
                    {
                        DialogResult message = MessageBox.Show("Sunucu olarak isteğinizi karşılayamıyoruz. Bu hata ilk markaların çekilmesi için işlem yaptığında oluşabilir ve halihazırda kullanmaya başladığınız markaların çekilmesinde bir sorun oluşturmaz. Eğer tüm markaların eşleşmesi için geliyorsanız lütfen destekten yardım alın.", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        break;
                    }
                    if (ex.Message.Contains("Sunucu olarak siteniz (gönderilen ApiKey hatalı)"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32((ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "ERR_ServiceSecurity_0005|", "20" })[1])));
                    }
                    else if (ex.Message.Contains("ERR_ServiceSecurity_0005|"))
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else if (hataDonguSayisi <= 4)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(20));
                    }
                    else
                    {
                        break;
                    }
                    continue;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Sends the campaign products' stock codes and the collected transfer logs to the store's
        /// campaign service; no client of it is in this build (see CampaingService).
        /// </summary>
        public static WebResponse UpdateStockCode(List<MarketPlace.Model.CampaignModels.CampaignProductRequestModel> urunler) => CampaingService.Hata();

        public static WebResponse UpdateCalderelStockCode(List<UrunAktarimLogModel> loglar) => CampaingService.Hata();
    }
}
