/*
 * Gathers orders from every marketplace integration named in the caller's list into one combined
 * list, and updates the status label before and after the run. Settings are read once at the
 * start, and a single time window is worked out and passed to most integrations through a
 * SiparisListeRequestModel. Platforms are queried one after another in a fixed order, and each
 * call sits in its own try/catch. A platform that fails is written to the error log and the run
 * moves on, so the result holds whatever the other platforms returned. The TRACE symbol defined
 * above the usings turns on any Trace-conditional calls in this file.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;

namespace SoldeVan.BL;

/// <summary>
/// Siparisleri getiren main class
/// </summary>
public static partial class Statik
{
    /// <summary>
    /// Returns every order collected from the selected platforms in the order the blocks below run,
    /// with no de-duplication or sorting. A platform missing from platformlar is skipped entirely.
    /// An empty platformlar list returns an empty list after the two label updates. A positive
    /// ProgramKapaliKalmaSuresi replaces the configured window for this run.
    /// </summary>
    public static List<Package> SiparisleriListele(List<EntegrasyonTipi> platformlar, int ProgramKapaliKalmaSuresi)
    {
        // The settings are read once here and reused by most blocks, so every integration in one
        // run sees the same values. A few blocks further down read Ayarlar instead of this local
        // copy.
        var ayarlar = GetAyarlar();
        // Collects the orders from all platforms. Each block appends to it with AddRange, so a
        // failed platform leaves what earlier platforms added in place.
        List<Package> list = [];
        // Shows which platforms are being queried before any network calls begin. The names come
        // from GetStringValue2 on each enum value, the same text the error logs use as Pazaryeri.
        SetDurumLabel("Sipariş Çekiliyor. Pazaryerleri: " + string.Join(", ", platformlar.Select(a => a.GetStringValue2())) + ". Lütfen bekleyiniz...");
        // Chooses the time window for the run. For example, ProgramKapaliKalmaSuresi = 5 gives 5.
        // Zero or a negative value falls back to ayarlar.SiparisListelemeSuresi. The result goes
        // into each request's Saat field.
        int SiparisListelemeSuresi = ProgramKapaliKalmaSuresi > 0 ? ProgramKapaliKalmaSuresi : ayarlar.SiparisListelemeSuresi;
        // N11
        if (platformlar.Contains(EntegrasyonTipi.N11))
        {
            // Here the N11 object is created inside the try. A failure while constructing it is
            // logged like a failure while fetching, instead of ending the whole method.
            try
            {
                N11 n = new();
                // N11 is filtered by the configured N11OrderStatus, and an empty SiparisNo is
                // passed alongside the shared window.
                list.AddRange(n.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.N11OrderStatus, SiparisNo = "" }));
                n.Dispose();
            }
            catch (Exception ex)
            {
                // Logging takes the place of rethrowing, so one platform's failure never stops the
                // platforms after it. Code is left empty, and Pazaryeri records which platform
                // failed.
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "N11 siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.N11.GetStringValue2()
                });
            }
        }

        //Amazon
        if (platformlar.Contains(EntegrasyonTipi.Amazon))
        {
            // The AmazonApi type takes the integration type in its constructor, so the same class
            // serves both the Amazon block here and the AmazonTR block further down. It is created
            // outside the try, so an exception from the constructor leaves this method.
            AmazonApi.AmazonApi m = new(EntegrasyonTipi.Amazon);
            try
            {
                // Amazon gets only the time window, with no status filter and no order number set.
                list.AddRange(m.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Amazon EU siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Amazon.GetStringValue2()
                });
            }
        }
        //Trendyol
        if (platformlar.Contains(EntegrasyonTipi.Trendyol))
        {
            // Trendyol is created outside the try, as Amazon is, so only exceptions from
            // SiparisGetir are caught and logged.
            Trendyol ty = new();
            try
            {
                // The status filter comes from the TYSiparisDurumlari setting.
                list.AddRange(ty.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.TYSiparisDurumlari }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Trendyol siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2()
                });
            }
        }

        // TrendyolGO is the only platform here with a second condition inside its platformlar
        // check.
        if (platformlar.Contains(EntegrasyonTipi.TrendyolGO))
        {
            // If KafkaOrderTransferActive is on, TrendyolGO orders are not fetched in this method
            // at all, and nothing is logged or shown for the skip.
            if (!ayarlar.TYGOKafkaAyar.KafkaOrderTransferActive)
            {
                TrendyolGOV2 go = new();
                try
                {
                    // The TrendyolGOV2 fetch uses the TYGOSiparisDurumlari setting as its status
                    // filter, together with the shared window.
                    list.AddRange(go.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.TYGOSiparisDurumlari }));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new()
                    {
                        Code = "",
                        ErrorException = ex,
                        IsError = true,
                        Message = "Trendyol Go siparisleri getirilirken hata oluştu",
                        LogDate = DateTime.Now,
                        Pazaryeri = EntegrasyonTipi.TrendyolGO.GetStringValue2()
                    });
                }
            }            
        }
        //FLO
        if (platformlar.Contains(EntegrasyonTipi.FLO))
        {
            Flo fl = new();
            try
            {
                // FLO always asks for the fixed status "Created" and ignores any setting.
                list.AddRange(fl.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "Created" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "FLO siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.FLO.GetStringValue2()
                });
            }
        }

        if (platformlar.Contains(EntegrasyonTipi.PazaramaMarketPlace))
        {
            AmazonApi.AmazonApi a = new(EntegrasyonTipi.PazaramaMarketPlace);
            try
            {
                list.AddRange(a.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "Created" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Pazarama siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.PazaramaMarketPlace.GetStringValue2()
                });
            }
        }

        //CS
        if (platformlar.Contains(EntegrasyonTipi.CicekSepeti))
        {
            // Ciceksepeti is created outside the try, so only the fetch itself is protected.
            Ciceksepeti cs = new();
            try
            {
                // Ciceksepeti's SiparisGetir takes a second boolean argument, passed as false
                // here. The status filter comes from the CSOrderStatus setting.
                list.AddRange(cs.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.CSOrderStatus },false));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Çiçek Sepeti siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.CicekSepeti.GetStringValue2()
                });
            }
        }

        if (platformlar.Contains(EntegrasyonTipi.Aliexpress))
        {
            Aliexpress t = new();
            try
            {
                // Aliexpress is reached through SiparisListele rather than SiparisGetir. It gets
                // the ALOrderStatus setting and the shared window.
                list.AddRange(t.SiparisListele(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.ALOrderStatus }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Aliexpress siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Aliexpress.GetStringValue2()
                });
            }
        }

        //Teknosa
        if (platformlar.Contains(EntegrasyonTipi.Teknosa))
        {
            Teknosa t = new();
            try
            {
                // Teknosa receives only the window, with no status or order number.
                list.AddRange(t.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Teknosa siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Teknosa.GetStringValue2()
                });
            }
        }

        if (platformlar.Contains(EntegrasyonTipi.Hepsiburada))
        {
            HepsiBuradaV2 hb = new();
            try
            {
                // HepsiBuradaV2 is called with no arguments, so the computed window and the
                // settings are not passed to it from here.
                list.AddRange(hb.SiparisGetir());
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Hepsiburada siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Hepsiburada.GetStringValue2()
                });
            }
        }

        if (platformlar.Contains(EntegrasyonTipi.Pazarama))
        {
            Pazarama t = new();
            try
            {
                // Pazarama also takes a second argument, false here, and receives only the window
                // besides it. It is logged under its own Pazarama value, separate from
                // PazaramaMarketPlace.
                list.AddRange(t.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi }, false));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Pazarama siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Pazarama.GetStringValue2()
                });
            }
        }

        //N11 Pazaryeri
        if (platformlar.Contains(EntegrasyonTipi.N11Pazaryeri))
        {
            // N11Pazaryeri uses the same N11 type as the first block.
            N11 n11p = new();
            try
            {
                // The request is built exactly like the first N11 block, with the same status
                // setting, window and empty SiparisNo. If both N11 and N11Pazaryeri are selected,
                // this query runs twice and both results are appended.
                list.AddRange(n11p.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.N11OrderStatus, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "N11 Pazaryeri siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.N11Pazaryeri.GetStringValue2()
                });
            }
        }

        //Modanisa
        if (platformlar.Contains(EntegrasyonTipi.Modanisa))
        {
            Modanisa t = new();
            try
            {
                // Modanisa gets the window with Status and SiparisNo both passed empty.
                list.AddRange(t.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "", SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Modanisa siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Modanisa.GetStringValue2()
                });
            }
        }

        //Gittigidiyor
        if (platformlar.Contains(EntegrasyonTipi.Gittigidiyor))
        {
            GittiGidiyor gg = new();
            try
            {
                // GittiGidiyor is queried the same way as Modanisa, with only the window filled
                // in.
                list.AddRange(gg.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "", SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Gittigidiyor siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Gittigidiyor.GetStringValue2()
                });
            }
        }

        //Zalora
        if (platformlar.Contains(EntegrasyonTipi.Zalora))
        {
            Zalora z = new();
            try
            {
                // Zalora, like Hepsiburada, is called with no request, so no window is passed from
                // this method.
                list.AddRange(z.SiparisGetir());
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Zalora siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Zalora.GetStringValue2()
                });
            }
        }

        //Vodafone
        if (platformlar.Contains(EntegrasyonTipi.Vodafone))
        {
            Vodafone vf = new();
            try
            {
                // The status filter comes from VodafoneOrderStatus in the local settings copy.
                list.AddRange(vf.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.VodafoneOrderStatus, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Vodafone siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Vodafone.GetStringValue2()
                });
            }
        }

        //Beymen
        if (platformlar.Contains(EntegrasyonTipi.Beymen))
        {
            Beymen bm = new();
            try
            {
                // Beymen's status comes from Ayarlar.BeymenAyar, not from the ayarlar read at the
                // top of the method.
                list.AddRange(bm.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = Ayarlar.BeymenAyar.OrderStatus, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Beymen siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Beymen.GetStringValue2()
                });
            }
        }

        //Fruugo
        if (platformlar.Contains(EntegrasyonTipi.Fruugo))
        {
            Fruugo f = new();
            try
            {
                // Fruugo uses the FRSiparisDurumlari setting as its status filter.
                list.AddRange(f.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.FRSiparisDurumlari, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Fruugo siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Fruugo.GetStringValue2()
                });
            }
        }
        //Dordador
        if (platformlar.Contains(EntegrasyonTipi.Dordador))
        {
            Dordador t = new();
            try
            {
                // Dordador's status list comes from the nested DordadorAyar.SiparisDurumlari
                // setting in the local settings copy.
                list.AddRange(t.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = ayarlar.DordadorAyar.SiparisDurumlari, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Koçtaş siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Dordador.GetStringValue2()
                });
            }
        }
        //Hepsiglobal
        if (platformlar.Contains(EntegrasyonTipi.HepsiGlobal))
        {
            HepsiGlobal hpg = new();
            try
            {
                // HepsiGlobal is reached through SiparisListesiGetir with a request whose
                // properties are left at their defaults. The computed window is not set on it.
                list.AddRange(hpg.SiparisListesiGetir(new SiparisListeRequestModel()));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Hepsi Global siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.HepsiGlobal.GetStringValue2()
                });
            }
        }

        //Etsy
        if (platformlar.Contains(EntegrasyonTipi.Etsy))
        {
            Etsy etsy = new();
            try
            {
                // Etsy gets the window only, with empty Status and SiparisNo.
                list.AddRange(etsy.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "", SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Etsy Siparisleri Getirilirken Hata Oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Etsy.GetStringValue2()
                });
            }
        }
        //Boyner
        if (platformlar.Contains(EntegrasyonTipi.BoynerPazaryeri))
        {
            Boyner byn = new();
            try
            {
                // Boyner is selected by the BoynerPazaryeri enum value and is queried with only
                // the window.
                list.AddRange(byn.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "", SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Boyner siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.BoynerPazaryeri.GetStringValue2()
                });
            }
        }
        //AmazonTR
        if (platformlar.Contains(EntegrasyonTipi.AmazonTR))
        {
            AmazonApi.AmazonApi am = new(EntegrasyonTipi.AmazonTR);
            try
            {
                // AmazonTR uses the same AmazonApi type as the Amazon block. Unlike that block, it
                // also sends the fixed status "Created".
                list.AddRange(am.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "Created" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Amazon TR siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.AmazonTR.GetStringValue2()
                });
            }
        }
        //Ptt Avm
        if (platformlar.Contains(EntegrasyonTipi.PttAVM))
        {
            PttAVM ptt = new();
            try
            {
                // PttAVM gets the window only, with empty Status and SiparisNo.
                list.AddRange(ptt.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "", SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Ptt Avm siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.PttAVM.GetStringValue2()
                });
            }
        }
        //Emag
        if (platformlar.Contains(EntegrasyonTipi.Emag))
        {
            Emag ea = new();
            try
            {
                // Emag gets the window only, with empty Status and SiparisNo.
                list.AddRange(ea.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = "", SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Emag siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Emag.GetStringValue2()
                });
            }
        }
        //LCW
        if (platformlar.Contains(EntegrasyonTipi.LCW))
        {
            LcWaikiki lcw = new();
            try
            {
                // LCW reads its status from Ayarlar.LcwAyar, another setting taken outside the
                // local copy.
                list.AddRange(lcw.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = Ayarlar.LcwAyar.OrderStatus, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "LCWaikiki siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.LCW.GetStringValue2()
                });
            }
        }

        //Trendyol Ihracat Merkezi
        if (platformlar.Contains(EntegrasyonTipi.TrendyolIhracatMerkezi))
        {
            TrendyolIhracatMerkezi tym = new();
            try
            {
                // TrendyolIhracatMerkezi sets the window and an empty SiparisNo but no Status, so
                // the request's default status is used.
                list.AddRange(tym.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Trendyol Ihracat Merkezi siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now
                });
            }
        }

        //Idefix
        if (platformlar.Contains(EntegrasyonTipi.Idefix))
        {
            Idefix il = new();
            try
            {
                // Idefix takes its status from Ayarlar.IdefixAyar.OrderState.
                list.AddRange(il.SiparisGetir(new SiparisListeRequestModel() { Saat = SiparisListelemeSuresi, Status = Ayarlar.IdefixAyar.OrderState, SiparisNo = "" }));
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new()
                {
                    Code = "",
                    ErrorException = ex,
                    IsError = true,
                    Message = "Idefix siparisleri getirilirken hata oluştu",
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.Idefix.GetStringValue2()
                });
            }
        }

        // The final label reports the total gathered from all platforms together. For example, 3
        // from Trendyol plus 2 from N11 shows 5. Any count above zero gives the count message;
        // zero gives the "no new orders" text. Platforms that failed add nothing to the count.
        if (list.Count > 0)
            SetDurumLabel("Sipariş Çekiliyor. Pazaryerleri: " + string.Join(", ", platformlar.Select(a => a.GetStringValue2())) + " Yeni siparis sayisi: " + list.Count());
        else
            SetDurumLabel("Sipariş Çekiliyor. Pazaryerleri: " + string.Join(", ", platformlar.Select(a => a.GetStringValue2())) + " Yeni siparis yok...");
        // The caller gets the combined list in block order. Failures are visible only through the
        // error log, never through an exception or a marker in this list.
        return list;
    }
}
