/*
 * Reads the stored settings and, for each marketplace or service whose license value is filled in,
 * checks the application-code list for a gating ApiCode and, if present, takes the AuthCode of a
 * second ApiCode as the current YetkiKodu. The platform blocks run in a fixed order, and each one
 * that succeeds overwrites YetkiKodu, so the value left at the end comes from the last block that
 * matched. Most blocks also switch a shared static ...ApiAktif flag on or off and, on failure,
 * append Turkish notices to two local strings. The final YetkiKodu is then copied into
 * Extends.YetkiKodu, so GetAyarlar and uygulamaKodlar must be ready before this runs.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using MarketPlace.Tools;
using System.Xml.Serialization;
using System.Management;
using System.Diagnostics.Eventing.Reader;
using System.Data.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Windows;
using MarketPlace.Amazon;
using MarketPlace.Calderel;
using RestSharp;
using System.Security.Policy;
using SoldeVan.BL;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Takes no input and returns nothing; its only effects are on static fields of Statik
        /// (YetkiKodu and the ...ApiAktif flags) and on Extends.YetkiKodu. A flag is touched only
        /// when its license value is non-empty, so a platform with no license keeps whatever flag
        /// value it had before the call.
        /// </summary>
        public static void SetWebServisKodu()
        {

            // All later checks read from this one settings object. Besides GetirAyar, which is
            // null-checked below, the nested settings objects such as IsBankAyar, PazaramaAyar,
            // EmagAyar and TrendyolIhracatMerkeziAyar are dereferenced directly and must not be
            // null here.
            var sm = GetAyarlar();
            // Collects one line per license that was found but not authorized, each ending in a
            // carriage return ((char)13) rather than Environment.NewLine.
            string LisansKodlari = string.Empty;
            // Collects the matching "operations have been made passive" notices, one per failed
            // platform, each ending with Environment.NewLine.
            string YetkisizApiListesi = string.Empty;
            // Pattern for the blocks that follow: a non-empty license value enables the check,
            // Any(...) tests the gating ApiCode, and SingleOrDefault(...).AuthCode reads the code
            // to keep. That read assumes exactly one entry carries the second ApiCode; two matches
            // make SingleOrDefault throw InvalidOperationException, and none yields null, so
            // reading AuthCode throws NullReferenceException.
            if (!string.IsNullOrEmpty(sm.N11LisansKey))
            {
                // The gate here is ApiCode "000001", while the AuthCode is taken from "000003";
                // the Hepsiburada and Trendyol blocks below use the same "000001" gate.
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000001"))
                {
                    // Overwrites any YetkiKodu set earlier, so the order of these blocks decides
                    // the final value.
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000003").SingleOrDefault().AuthCode;
                    N11ApiAktif = true;
                }
                else
                {
                    // The message is appended, so when several licenses fail, every failed
                    // platform gets its own line in order.
                    LisansKodlari += ("Şuan kullandığınız lisans n11 marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "N11 işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    N11ApiAktif = false;
                }
            }

            // Example: with only the N11 and Hepsiburada keys filled and "000001", "000003" and
            // "000004" present, YetkiKodu is first the AuthCode of "000003", then replaced by that
            // of "000004", and both N11ApiAktif and HBApiAktif end true.
            if (!string.IsNullOrEmpty(sm.HBLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000001"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000004").SingleOrDefault().AuthCode;
                    HBApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Hepsiburada marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Hepsiburada işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    HBApiAktif = false;
                }
            }

            // If the Trendyol key is also filled and "000001" is present, YetkiKodu moves on again
            // to the AuthCode of "000005".
            if (!string.IsNullOrEmpty(sm.TYLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000001"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000005").SingleOrDefault().AuthCode;
                    TYApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Trendyol marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Trendyol işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    TYApiAktif = false;
                }
            }

            // Unlike the three blocks above, TrendyolGo gates on its own ApiCode "000054" and
            // reads the AuthCode of "000051".
            if (!string.IsNullOrEmpty(sm.TYGOLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000054"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000051").SingleOrDefault().AuthCode;
                    TYGOApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans TrendyolGo marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "TrendyolGo işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    TYGOApiAktif = false;
                }
            }

            // From here on, each platform gates on its own ApiCode and reads the AuthCode of the
            // next-numbered ApiCode, e.g. "000006" gates and "000007" supplies the code.
            if (!string.IsNullOrEmpty(sm.FLLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000006"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000007").SingleOrDefault().AuthCode;
                    FLApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Floreasta marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Floreasta işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    FLApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.AZLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000008"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000009").SingleOrDefault().AuthCode;
                    AZApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Amazon marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Amazon işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    AZApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.RadiumLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000010"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000011").SingleOrDefault().AuthCode;
                    RAApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Radium marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Radium işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    RAApiAktif = false;
                }
            }

            // The license is read from IsBankAyar.LisansKodu rather than a flat key on the
            // settings object.
            if (!string.IsNullOrEmpty(sm.IsBankAyar.LisansKodu))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000012"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000013").SingleOrDefault().AuthCode;
                    IsBankApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans IşBank marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "IsBank işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    IsBankApiAktif = false;
                }
            }

            // The result of this block is written to IsBankApiAktif, so when both the IsBank and
            // Pazarama licenses are set, the value left in that flag comes from this later block.
            if (!string.IsNullOrEmpty(sm.PazaramaAyar.LisansKodu))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000016"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000017").SingleOrDefault().AuthCode;
                    IsBankApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Pazarama marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Pazarama işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    IsBankApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.CSLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000014"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000015").SingleOrDefault().AuthCode;
                    CSApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Çiçeksepeti marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Çiçeksepeti işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    CSApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.ALLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000018"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000019").SingleOrDefault().AuthCode;
                    ALApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Altınyildiz marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Altınyildiz işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    ALApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.SFLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000020"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000021").SingleOrDefault().AuthCode;
                    SFApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Bradenex marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Bradenex işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    SFApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.HepsiGlobalLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000022"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000023").SingleOrDefault().AuthCode;
                    HBGApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans HepsiburadaGlobal marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "HepsiburadaGlobal işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    HBGApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.ModanisaLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000024"))
                {
                    // Same lookup as the Where(...).SingleOrDefault() form above, written with the
                    // predicate passed directly; it throws in the same cases.
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000025").AuthCode;
                    MDNSApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Modanisa marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Modanisa işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    MDNSApiAktif = false;
                }
            }
            if (!string.IsNullOrEmpty(sm.HopiLisans))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000026"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000027").AuthCode;
                    HopiApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Hopi marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Hopi işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    HopiApiAktif = false;
                }
            }

            // GetirAyar is the only nested settings object checked for null first; when it is
            // null, the whole Getir block is skipped and GetirAktif keeps its previous value.
            if (sm.GetirAyar != null)
                if (!string.IsNullOrEmpty(sm.GetirAyar.LisansKodu))
                {
                    if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000028"))
                    {
                        YetkiKodu =
                            uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000029").AuthCode;
                        GetirAktif = true;
                    }
                    else
                    {
                        LisansKodlari += ("Şuan kullandığınız lisans Getir marketplace lisans anahtarıdır." + (char)13);
                        YetkisizApiListesi += "Getir işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                        GetirAktif = false;
                    }
                }

            if (!string.IsNullOrEmpty(sm.HepsiExpressLisansKodu))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000030"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000031").AuthCode;
                    HBEXApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans HepsiExpress marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "HepsiExpress işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    HBEXApiAktif = false;
                }
            }

            if (!string.IsNullOrEmpty(sm.VodafoneLisans))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000032"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000033").AuthCode;
                    VodafoneApiAktif = true;
                }
                else
                {
                    LisansKodlari += ("Şuan kullandığınız lisans Vodafone marketplace lisans anahtarıdır." + (char)13);
                    YetkisizApiListesi += "Vodafone işlemleri pasif duruma getirilmiştir." + Environment.NewLine;
                    VodafoneApiAktif = false;
                }
            }

            // From here to Boyner, the blocks only update YetkiKodu: they set no flag and add no
            // message, so a license without its gating ApiCode is passed over silently.
            if (!string.IsNullOrEmpty(sm.EmagAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000034"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000035").AuthCode;

            if (!string.IsNullOrEmpty(sm.AmazonDEAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000036"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000037").AuthCode;

            if (!string.IsNullOrEmpty(sm.LcwAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000038"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000039").AuthCode;

            if (!string.IsNullOrEmpty(sm.IdefixAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000040"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000041").AuthCode;

            if (!string.IsNullOrEmpty(sm.DalrolorAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000042"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000043").AuthCode;

            if (!string.IsNullOrEmpty(sm.PttAVMAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000044"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000045").AuthCode;

            if (!string.IsNullOrEmpty(sm.DordadorAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000046"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000047").AuthCode;

            if (!string.IsNullOrEmpty(sm.EtsyAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000048"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000049").AuthCode;

            // Boyner reads the AuthCode of "000051", the same ApiCode the TrendyolGo block reads.
            if (!string.IsNullOrEmpty(sm.BoynerAyar.LisansKodu))
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000050"))
                    YetkiKodu = uygulamaKodlar.UygulamaKodlar.SingleOrDefault(x => x.ApiCode == "000051").AuthCode;
            // No else branch: a missing gating code leaves YetkiKodu as it was and reports
            // nothing.
            if (!string.IsNullOrEmpty(sm.FRLisansKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000052"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000053").SingleOrDefault().AuthCode;
                }
            }
            // Uses the same pair "000052"/"000053" as the block above, so if both values are set,
            // YetkiKodu gets the same AuthCode twice. The value checked here is
            // TrendyolIhracatMerkeziAyar.ApiKey, not a LisansKodu.
            if (!string.IsNullOrEmpty(sm.TrendyolIhracatMerkeziAyar.ApiKey))
            {
                if (uygulamaKodlar.UygulamaKodlar.Any(x => x.ApiCode == "000052"))
                {
                    YetkiKodu =
                        uygulamaKodlar.UygulamaKodlar.Where(x => x.ApiCode == "000053").SingleOrDefault().AuthCode;
                }
            }
            // Copies the final value, from the last block that succeeded, into Extends. If no
            // block succeeded, Extends receives whatever YetkiKodu held before the call.
            Extends.YetkiKodu = YetkiKodu;
        }
    }
}
