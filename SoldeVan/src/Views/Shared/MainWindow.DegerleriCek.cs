/*
 * Reads marketplace export settings from a remote integration table, applies them to the window's
 * Ayarlar object, and then assigns that object to Statik.Ayarlar. Each setting is identified by
 * four strings: EntegrasyonKodu, TabloAlan, AlanDeger and Tanim. It is read first from the shared
 * Statik.EntegrasyonParameters list and otherwise from CalderelServis.SelectEntegrasyonId. Stored
 * values take three shapes: a 'flag|prefix' pair split on '|', an integer parsed with
 * Convert.ToInt32, or raw text copied as is. Two blocks also write back through
 * CalderelServis.SaveEntegrasyonId: one seeds a PttAVM entry, and one replaces a special mail
 * value with the address Ayarlar already holds. The blocks run strictly in sequence, so a throw in
 * any one of them skips every later setting and the final publish.
 */
using MarketPlace.Model;
using MaterialDesignThemes.Wpf;
using RestSharp;
using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    // Inside the namespace, so that Entegrasyon is this type and not the root namespace Entegrasyon.
    using MarketPlace.Calderel.Custom;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Loads each marketplace's export settings into Ayarlar and publishes them to
        /// Statik.Ayarlar. Every setting follows the same pattern: use the entry cached in
        /// Statik.EntegrasyonParameters if present; otherwise fetch it once through
        /// CalderelServis.SelectEntegrasyonId, and cache it only when the result is non-empty. An
        /// empty result leaves the Ayarlar default untouched, and the lookup is repeated on the
        /// next call.
        /// </summary>
        private void DegerleriCek()
        {
            // Only the first block reuses this instance; every later block allocates a new one. A
            // found entry is added to Statik.EntegrasyonParameters as this very object, because
            // Entegrasyon is a reference type: the mail block writes Deger straight through
            // FirstOrDefault(). Rewriting the fields of an object already in the list would
            // silently change a cached key.
            Entegrasyon entegrasyon = new Entegrasyon();
            // Every block shares this variable. Each block assigns it before reading it, except
            // the PttAVM status block, which may leave it holding the Vodafone value.
            string DegerString = string.Empty;
            // A match needs all four key fields to be equal under ordinal, case-sensitive ==
            // comparison. Empty AlanDeger and Tanim are part of the key, not wildcards. An entry
            // with the same EntegrasyonKodu and TabloAlan but a non-empty Tanim is a different
            // setting and would not satisfy this check.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HER-1" && d.TabloAlan == "HeptexAyar.FLBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon.EntegrasyonKodu = "C-HER-1";
                entegrasyon.TabloAlan = "HeptexAyar.FLBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";

                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    // Deger is filled only after a successful lookup, so the cached object carries
                    // both the key and the value. Later Any and Where calls compare only the four
                    // key fields.
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                // FirstOrDefault cannot return null here, because this branch runs only after Any
                // found a matching entry. Entries added by this method carry a non-empty Deger.
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HER-1" && d.TabloAlan == "HeptexAyar.FLBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // The stored text has the form 'flag|prefix'. For example, 'True|FL' gives part 0
                // 'True', which sets FLBarkodaGoreAktar to true, and part 1 'FL', which becomes
                // FLPrefix. 'True' alone splits into one part, so FLPrefix keeps its previous
                // value. 'true|FL' sets the flag to false, because the comparison with "True" is
                // case-sensitive.
                string[] FLBarkodaGoreAktarBilgileri = DegerString.Split('|');

                Ayarlar.FLBarkodaGoreAktar = FLBarkodaGoreAktarBilgileri[0] == "True";
                // Parts after index 1 are ignored, so a prefix cannot contain '|': 'True|A|B'
                // yields the prefix 'A' and drops 'B'.
                if (FLBarkodaGoreAktarBilgileri.Length > 1)
                {
                    // An empty second part, as in 'False|', keeps the prefix already in Ayarlar
                    // rather than clearing it.
                    if (!string.IsNullOrEmpty(FLBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.FLPrefix = FLBarkodaGoreAktarBilgileri[1];
                    }
                }
            }

            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HER-1" && d.TabloAlan == " HeptexAyar.ALBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "C-HER-1";
                entegrasyon.TabloAlan = " HeptexAyar.ALBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HER-1" && d.TabloAlan == " HeptexAyar.ALBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                string[] ALBarkodaGoreAktarBilgileri = DegerString.Split('|');

                // The flag and the prefix are set independently: 'False|AL' sets
                // ALBarkodaGoreAktar to false yet still stores 'AL' as ALPrefix. This holds for
                // every 'flag|prefix' setting in this method.
                Ayarlar.ALBarkodaGoreAktar = ALBarkodaGoreAktarBilgileri[0] == "True";
                if (ALBarkodaGoreAktarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(ALBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.ALPrefix = ALBarkodaGoreAktarBilgileri[1];
                    }
                }
            }
            // C-HER-2 holds two settings, this barcode pair and CSStokKoduAktarimTuru. Their
            // TabloAlan values differ, so they are cached and fetched as two separate entries.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HER-2" && d.TabloAlan == "HeptexAyar.CSBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "C-HER-2";
                entegrasyon.TabloAlan = "HeptexAyar.CSBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HER-2" && d.TabloAlan == "HeptexAyar.CSBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                string[] CSBarkodaGoreAktarBilgileri = DegerString.Split('|');

                Ayarlar.CSBarkodaGoreAktar = CSBarkodaGoreAktarBilgileri[0] == "True";
                if (CSBarkodaGoreAktarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(CSBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.CSPrefix = CSBarkodaGoreAktarBilgileri[1];
                    }
                }
            }
            // This value is a plain integer with no '|' layout, unlike the CS barcode setting
            // under the same EntegrasyonKodu.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HER-2" && d.TabloAlan == "HeptexAyar.CSStokKoduAktarimTuru" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "C-HER-2";
                entegrasyon.TabloAlan = "HeptexAyar.CSStokKoduAktarimTuru";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HER-2" && d.TabloAlan == "HeptexAyar.CSStokKoduAktarimTuru" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // Convert.ToInt32 parses with the current culture. It throws FormatException on
                // text such as 'True' and OverflowException beyond the int range. Either exception
                // ends the method, leaving the later settings unread and Statik.Ayarlar
                // unassigned. For example, '2' stores 2.
                Ayarlar.CSStokKoduAktarimTuru = Convert.ToInt32(DegerString);
            }

            // C-HER-3 appears twice in this method. This entry, with empty AlanDeger and Tanim,
            // feeds HBBarkodaGoreAktar and HBPrefix. A later entry, with TabloAlan
            // 'StokKodunaGoreAktar' and AlanDeger and Tanim both 'HEPSIBURADA', feeds
            // HBStokKodunaGoreAktar.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HER-3" && d.TabloAlan == "HBAyar.HBBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "C-HER-3";
                entegrasyon.TabloAlan = "HBAyar.HBBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HER-3" && d.TabloAlan == "HBAyar.HBBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                string[] HBBarkodaGoreAktarBilgileri = DegerString.Split('|');

                Ayarlar.HBBarkodaGoreAktar = HBBarkodaGoreAktarBilgileri[0] == "True";
                if (HBBarkodaGoreAktarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(HBBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.HBPrefix = HBBarkodaGoreAktarBilgileri[1];
                    }
                }
            }

            // The HepsiExpress barcode setting uses the same 'flag|prefix' layout. Its prefix goes
            // to HepsiExpressBarkodPrefix rather than a field named after the flag.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HER-4" && d.TabloAlan == "HepsiExpressAyar.HepsiExpressBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "C-HER-4";
                entegrasyon.TabloAlan = "HepsiExpressAyar.HepsiExpressBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HER-4" && d.TabloAlan == "HepsiExpressAyar.HepsiExpressBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                string[] HepsiExpressBarkodaGoreAktarBilgileri = DegerString.Split('|');

                Ayarlar.HepsiExpressBarkodaGoreAktar = HepsiExpressBarkodaGoreAktarBilgileri[0] == "True";
                if (HepsiExpressBarkodaGoreAktarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(HepsiExpressBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.HepsiExpressBarkodPrefix = HepsiExpressBarkodaGoreAktarBilgileri[1];
                    }
                }
            }
            // Here TabloAlan is a bare name with no 'Ayar.' part, and the key is matched exactly
            // as written.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HOP-1" && d.TabloAlan == "HopiOnEkStokKodunaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "C-HOP-1";
                entegrasyon.TabloAlan = "HopiOnEkStokKodunaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HOP-1" && d.TabloAlan == "HopiOnEkStokKodunaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // The whole value becomes the Hopi stock-code prefix without any '|' split, so a
                // stored 'H|X' is used as 'H|X'.
                Ayarlar.HopiStokKoduOnEk = DegerString;
            }
            // The TabloAlan 'StokKodunaGoreAktar' recurs under N11-1, RAY-1 and C-HER-3. Only
            // EntegrasyonKodu, together with AlanDeger and Tanim for the last two, keeps these
            // entries apart in the cache.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "N11-1" && d.TabloAlan == "StokKodunaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "N11-1";
                entegrasyon.TabloAlan = "StokKodunaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "N11-1" && d.TabloAlan == "StokKodunaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // Any value other than the exact text "True" stores 0 (off).
                Ayarlar.N11StokKodunaGoreAktar = DegerString == "True" ? 1 : 0;
            }
            // The Beymen value is an integer and, unlike most settings here, goes into a nested
            // object on Ayarlar.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "BYMN-1" && d.TabloAlan == "BeymenAyar.BeymenStokKodAktarimTuru" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "BYMN-1";
                entegrasyon.TabloAlan = "BeymenAyar.BeymenStokKodAktarimTuru";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "BYMN-1" && d.TabloAlan == "BeymenAyar.BeymenStokKodAktarimTuru" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // This line dereferences Ayarlar.BeymenAyar whenever a value exists. If that
                // nested object is null, a NullReferenceException stops the method at this point.
                Ayarlar.BeymenAyar.BeymenStokKodAktarimTuru = Convert.ToInt32(DegerString);
            }

            // The Pazarama setting uses the 'flag|prefix' layout. Both parts go into the nested
            // PazaramaAyar object, which must be non-null once a value is found.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "PZRM-1" && d.TabloAlan == "PazaramaAyar.BarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "PZRM-1";
                entegrasyon.TabloAlan = "PazaramaAyar.BarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "PZRM-1" && d.TabloAlan == "PazaramaAyar.BarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // For example, 'True|PZ' sets PazaramaAyar.BarkodaGoreAktar to true and
                // BarkodPrefix to 'PZ'. 'False' alone only clears the flag.
                string[] PazaramaAyarBilgileri = DegerString.Split('|');

                Ayarlar.PazaramaAyar.BarkodaGoreAktar = PazaramaAyarBilgileri[0] == "True";
                if (PazaramaAyarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(PazaramaAyarBilgileri[1]))
                    {
                        Ayarlar.PazaramaAyar.BarkodPrefix = PazaramaAyarBilgileri[1];
                    }
                }
            }

            // The SF barcode setting follows the same cache-then-fetch and 'flag|prefix' steps,
            // writing to SFBarkodaGoreAktar and SFPrefix.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "SF-1" && d.TabloAlan == "SFAyar.SFBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "SF-1";
                entegrasyon.TabloAlan = "SFAyar.SFBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "SF-1" && d.TabloAlan == "SFAyar.SFBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                string[] TYBarkodaGoreAktarBilgileri = DegerString.Split('|');

                Ayarlar.SFBarkodaGoreAktar = TYBarkodaGoreAktarBilgileri[0] == "True";
                if (TYBarkodaGoreAktarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(TYBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.SFPrefix = TYBarkodaGoreAktarBilgileri[1];
                    }
                }
            }
            // TY-1 holds two barcode settings under different TabloAlan values: this one and the
            // TYGO one below. Each has its own cached entry, its own flag and its own prefix.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "TY-1" && d.TabloAlan == "TYAyar.TYBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "TY-1";
                entegrasyon.TabloAlan = "TYAyar.TYBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "TY-1" && d.TabloAlan == "TYAyar.TYBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                string[] GOBarkodaGoreAktarBilgileri = DegerString.Split('|');

                Ayarlar.TyBarkodaGoreAktar = GOBarkodaGoreAktarBilgileri[0] == "True";
                if (GOBarkodaGoreAktarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(GOBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.TYPrefix = GOBarkodaGoreAktarBilgileri[1];
                    }
                }
            }

            // The TYGO setting is independent of the TY setting above, so a value for one never
            // changes the other's flag or prefix.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "TY-1" && d.TabloAlan == "TYAyar.TYGOBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "TY-1";
                entegrasyon.TabloAlan = "TYAyar.TYGOBarkodaGoreAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "TY-1" && d.TabloAlan == "TYAyar.TYGOBarkodaGoreAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                string[] TYGOBarkodaGoreAktarBilgileri = DegerString.Split('|');

                Ayarlar.TYGOBarkodaGoreAktar = TYGOBarkodaGoreAktarBilgileri[0] == "True";
                if (TYGOBarkodaGoreAktarBilgileri.Length > 1)
                {
                    if (!string.IsNullOrEmpty(TYGOBarkodaGoreAktarBilgileri[1]))
                    {
                        Ayarlar.TYGOPrefix = TYGOBarkodaGoreAktarBilgileri[1];
                    }
                }
            }
            // Note the key-to-field pairing: the integer read from PFAyar.PFAktarimTuru under
            // AZ-PF-1 is stored in AZBarkodaGoreAktar.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "AZ-PF-1" && d.TabloAlan == "PFAyar.PFAktarimTuru" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "AZ-PF-1";
                entegrasyon.TabloAlan = "PFAyar.PFAktarimTuru";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "AZ-PF-1" && d.TabloAlan == "PFAyar.PFAktarimTuru" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // For example, '1' stores 1. The same Convert.ToInt32 failure cases apply as for
                // the other integer settings.
                Ayarlar.AZBarkodaGoreAktar = Convert.ToInt32(DegerString);
            }
            // Unlike most keys, AlanDeger and Tanim are both 'HEPSIBURADA' here. An entry for
            // RAY-1 and StokKodunaGoreAktar with empty AlanDeger and Tanim would therefore not
            // match this check.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "RAY-1" && d.TabloAlan == "StokKodunaGoreAktar" && d.AlanDeger == "HEPSIBURADA" && d.Tanim == "HEPSIBURADA"))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "RAY-1";
                entegrasyon.TabloAlan = "StokKodunaGoreAktar";
                entegrasyon.AlanDeger = "HEPSIBURADA";
                entegrasyon.Tanim = "HEPSIBURADA";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "RAY-1" && d.TabloAlan == "StokKodunaGoreAktar" && d.AlanDeger == "HEPSIBURADA" && d.Tanim == "HEPSIBURADA").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // 'True' stores 1, while 'False', 'true' and '1' all store 0. The int field never
                // receives any other value from this line.
                Ayarlar.RAStokKodunaGoreAktar = DegerString == "True" ? 1 : 0;
            }
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "C-HER-3" && d.TabloAlan == "StokKodunaGoreAktar" && d.AlanDeger == "HEPSIBURADA" && d.Tanim == "HEPSIBURADA"))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "C-HER-3";
                entegrasyon.TabloAlan = "StokKodunaGoreAktar";
                entegrasyon.AlanDeger = "HEPSIBURADA";
                entegrasyon.Tanim = "HEPSIBURADA";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "C-HER-3" && d.TabloAlan == "StokKodunaGoreAktar" && d.AlanDeger == "HEPSIBURADA" && d.Tanim == "HEPSIBURADA").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                Ayarlar.HBStokKodunaGoreAktar = DegerString == "True" ? 1 : 0;
            }

            // This PttAVM value is kept as raw text, whereas the similar Dordador product-code
            // setting below is parsed to an int.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "PT-TC-1" && d.TabloAlan == "PTAyar.UrunKoduBuradanAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "PT-TC-1";
                entegrasyon.TabloAlan = "PTAyar.UrunKoduBuradanAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "PT-TC-1" && d.TabloAlan == "PTAyar.UrunKoduBuradanAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // Any non-empty text is copied unchanged into the nested PttAVMAyar object, which
                // must be non-null once a value exists.
                Ayarlar.PttAVMAyar.UrunKoduBuradanAktar = DegerString;
            }

            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "KTS-TC-1" && d.TabloAlan == "DordadorAyar.UrunKodunuBuradanAktar" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "KTS-TC-1";
                entegrasyon.TabloAlan = "DordadorAyar.UrunKodunuBuradanAktar";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "KTS-TC-1" && d.TabloAlan == "DordadorAyar.UrunKodunuBuradanAktar" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // The number lands in the nested DordadorAyar object. A non-numeric value throws
                // here, just like the other Convert.ToInt32 settings.
                Ayarlar.DordadorAyar.UrunKodunuBuradanAktar = Convert.ToInt32(DegerString);
            }
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "VF-E-1" && d.TabloAlan == "VodafoneAyar.VodaStokKoduAktarimTuru" && d.AlanDeger == "" && d.Tanim == ""))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "VF-E-1";
                entegrasyon.TabloAlan = "VodafoneAyar.VodaStokKoduAktarimTuru";
                entegrasyon.AlanDeger = "";
                entegrasyon.Tanim = "";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);

                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "VF-E-1" && d.TabloAlan == "VodafoneAyar.VodaStokKoduAktarimTuru" && d.AlanDeger == "" && d.Tanim == "").FirstOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(DegerString))
            {
                // For example, '3' stores 3 in VodafoneStokKoduAktarimTuru. An empty value keeps
                // the field's current value.
                Ayarlar.VodafoneStokKoduAktarimTuru = Convert.ToInt32(DegerString);
            }
            // This entry is only seeded and cached; it is never applied to Ayarlar. The cache
            // check runs first, so DBIslemleri.AyarDurumGetir is called on every DegerleriCek call
            // until the key appears in Statik.EntegrasyonParameters.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "PT-TC-1" && d.TabloAlan == "PTAyar.AyarKayitEdildi" && d.AlanDeger == "PTAyar.AyarKayitEdildi" && d.Tanim == "PTAyar.AyarKayitEdildi"))
            {
                AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.PttAVM);
                // The service is queried only when the status belongs to PttAVM and reports the
                // settings as saved. In every other case nothing is cached and DegerString is left
                // as the Vodafone block set it.
                if (ayarDurum.PlatformTipi == EntegrasyonTipi.PttAVM)
                {
                    if (ayarDurum.Durum.AyarKayitEdildi)
                    {
                        entegrasyon = new Entegrasyon();
                        entegrasyon.EntegrasyonKodu = "PT-TC-1";
                        entegrasyon.TabloAlan = "PTAyar.AyarKayitEdildi";
                        entegrasyon.AlanDeger = "PTAyar.AyarKayitEdildi";
                        entegrasyon.Tanim = "PTAyar.AyarKayitEdildi";
                        DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                        if (!string.IsNullOrEmpty(DegerString))
                        {
                            entegrasyon.Deger = DegerString;
                            Statik.EntegrasyonParameters.Add(entegrasyon);
                        }
                        else
                        {
                            WebServisResponse entegrasyonEkle;

                            // With no stored value, an entry with Deger '0' is saved through
                            // SaveEntegrasyonId and then cached. From the next call on, the Any
                            // check finds it, so neither the status read nor the save is repeated.
                            entegrasyon.Deger = "0";

                            entegrasyonEkle = CalderelServis.SaveEntegrasyonId(entegrasyon);

                            Statik.EntegrasyonParameters.Add(entegrasyon);
                        }
                    }
                }
            }
            DegerString = string.Empty;
            // All four key fields hold the same text for this mail setting, and every lookup and
            // update below repeats the full four-field match.
            if (!Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "_A_S_DA_01" && d.TabloAlan == "MailBilgilendirmeAyar.MailAddress" && d.AlanDeger == "MailBilgilendirmeAyar.MailAddress" && d.Tanim == "MailBilgilendirmeAyar.MailAddress"))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "_A_S_DA_01";
                entegrasyon.TabloAlan = "MailBilgilendirmeAyar.MailAddress";
                entegrasyon.AlanDeger = "MailBilgilendirmeAyar.MailAddress";
                entegrasyon.Tanim = "MailBilgilendirmeAyar.MailAddress";
                DegerString = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(DegerString))
                {
                    entegrasyon.Deger = DegerString;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                DegerString = Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "_A_S_DA_01" && d.TabloAlan == "MailBilgilendirmeAyar.MailAddress" && d.AlanDeger == "MailBilgilendirmeAyar.MailAddress" && d.Tanim == "MailBilgilendirmeAyar.MailAddress").FirstOrDefault().Deger;
            }
            // The exact text '*|*|*|*' is not applied as the address, and neither is an empty
            // value. Any other non-empty value replaces MailBilgilendirmeAyar.MailAddress, so the
            // fetched or cached value takes priority over what Ayarlar held.
            if (!string.IsNullOrEmpty(DegerString) && DegerString != "*|*|*|*")
            {
                Ayarlar.MailBilgilendirmeAyar.MailAddress = DegerString;
            }
            else
            {
                // Example with a non-blank address A in Ayarlar: the service returns '*|*|*|*',
                // and the fetch branch caches it because it is non-empty. SaveEntegrasyonId then
                // stores A, and the cached entry's Deger is overwritten with A. The next call
                // therefore reads A from the cache and applies it.
                if (DegerString == "*|*|*|*")
                {
                    // The null-conditional access makes a missing Ayarlar or MailBilgilendirmeAyar
                    // count as blank. In that case nothing is saved, and the cached value stays
                    // '*|*|*|*'.
                    if (!string.IsNullOrWhiteSpace(Ayarlar?.MailBilgilendirmeAyar?.MailAddress))
                    {
                        Entegrasyon model = new Entegrasyon();
                        model.EntegrasyonKodu = "_A_S_DA_01";
                        model.TabloAlan = "MailBilgilendirmeAyar.MailAddress";
                        model.AlanDeger = "MailBilgilendirmeAyar.MailAddress";
                        model.Tanim = "MailBilgilendirmeAyar.MailAddress";
                        model.Deger = Ayarlar.MailBilgilendirmeAyar.MailAddress;

                        WebServisResponse entegrasyonDb = CalderelServis.SaveEntegrasyonId(model);
                        // The entry is updated in place instead of being added again. A second
                        // entry with the same four fields would never be read, because every
                        // lookup takes the first match.
                        if (Statik.EntegrasyonParameters.Any(d => d.EntegrasyonKodu == "_A_S_DA_01" && d.TabloAlan == "MailBilgilendirmeAyar.MailAddress" && d.AlanDeger == "MailBilgilendirmeAyar.MailAddress" && d.Tanim == "MailBilgilendirmeAyar.MailAddress"))
                        {
                            Statik.EntegrasyonParameters.Where(d => d.EntegrasyonKodu == "_A_S_DA_01" && d.TabloAlan == "MailBilgilendirmeAyar.MailAddress" && d.AlanDeger == "MailBilgilendirmeAyar.MailAddress" && d.Tanim == "MailBilgilendirmeAyar.MailAddress").FirstOrDefault().Deger = model.Deger;
                        }
                        else
                        {
                            Statik.EntegrasyonParameters.Add(model);
                        }
                    }
                }
            }
            // This assignment runs last, after every block has finished. An exception in any
            // earlier block leaves Statik.Ayarlar as it was before this call.
            Statik.Ayarlar = Ayarlar;
        }
    }
}
