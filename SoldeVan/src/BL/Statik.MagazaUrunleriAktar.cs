/*
 * Turns product variations into per-store stock rows, pushes stock to one marketplace platform,
 * and appends entries to daily log files. GetMagazaStokList either wraps each variation as a
 * single row or expands it into one row per store, using a store-stock query and the Hepsiburada
 * store mappings. MagazaUrunleriAktar makes sure the local platform product table has rows for the
 * platform, refreshing it from the platform when empty, then hands the rows to that platform's
 * StokGuncelle. CalderelLog writes a titled block to a text file named by type and day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Returns one row per variation, or one row per variation and store, in the order of the
        /// input list.
        /// </summary>
        private static List<MagazaProductModel> GetMagazaStokList(List<MarketPlace.Calderel.Urun.Varyasyon> CalderelStokKodlari, MarketPlace.Model.BLAyar ayar)
        {
            var magazaProduct = new List<MagazaProductModel>();

            // With SiteAdetAktar on, no store lookup is made: each variation gets exactly one row
            // with store fields left at their defaults.
            if (ayar.GetirAyar.SiteAdetAktar)
            {
                foreach (MarketPlace.Calderel.Urun.Varyasyon calderelStokKodu in CalderelStokKodlari)
                {
                    MagazaProductModel item = new MagazaProductModel();
                    item.urunler = calderelStokKodu;
                    magazaProduct.Add(item);
                }
            }
            else
            {

                var magazaStokRequest = new MarketPlace.Calderel.Urun.SelectMagazaStokRequest();
                var magazalar = new List<int>();
                // Only Hepsiburada mappings are read here, and they give the store list for
                // variations with no stock rows.
                var eslestirmeler = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre
                {
                    EntegrasyonTipi = EntegrasyonTipi.Hepsiburada
                });
                foreach (var eslestirme in eslestirmeler)
                {
                    // Several mappings can point to the same Calderel store, so each store ID is
                    // kept only once.
                    if (!magazalar.Any(x => x == eslestirme.CalderelMagazaID))
                    {
                        magazalar.Add(eslestirme.CalderelMagazaID);
                    }
                }
                // With exactly one variation, the request is narrowed to its product ID; otherwise
                // UrunID is left unset.
                if (CalderelStokKodlari.Count == 1)
                {
                    magazaStokRequest.UrunID = CalderelStokKodlari[0].ID;
                }
                var magazaStok = CalderelServis.SelectMagazaStok(magazaStokRequest).MagazaStokList;
                foreach (var stokKodu in CalderelStokKodlari)
                {
                    // Variations are matched to stock rows by StokKodu. For example, a code found
                    // in two stores gives two rows, while a code with no match gives one
                    // zero-stock row per distinct mapped store, so three mapped stores give three
                    // rows.
                    var magazaStokList = magazaStok.Where(x => x.StokKodu == stokKodu.StokKodu).ToList();
                    if (magazaStokList != null)
                    {
                        if (magazaStokList.Count > 0)
                        {
                            foreach (var item in magazaStokList)  //item magaza stok 
                            {
                                magazaProduct.Add(new MagazaProductModel
                                {
                                    MagazaId = item.MagazaID,
                                    MgazaKodu = item.MagazaKodu,
                                    stokadeti = item.StokAdedi,
                                    TedarikciKodu = item.TedarikciKodu,
                                    EksiStokAdedi = item.EksiStokAdedi,
                                    urunler = stokKodu
                                });
                            }
                        }
                        else
                        {
                            foreach (var item in magazalar)
                            {
                                magazaProduct.Add(new MagazaProductModel
                                {
                                    MagazaId = item,
                                    MgazaKodu = string.Empty,
                                    stokadeti = 0,
                                    TedarikciKodu = "",
                                    EksiStokAdedi = 0,
                                    urunler = stokKodu
                                });
                            }
                        }
                    }

                }
            }

            return magazaProduct;
        }

        /// <summary>
        /// Returns cevap, which the shown code never assigns, so the result is always an empty
        /// string.
        /// </summary>
        public static string MagazaUrunleriAktar(List<MagazaProductModel> urunler, EntegrasyonTipi platform)
        {
            var paraBirimi = GetParaBirimleri(false);
            var platformUrunler = new List<PlatformUrunModel>();
            var ayarlar = GetAyarlar();
            var cevap = "";
            // All three platform clients are built on every call, whichever platform is chosen.
            TrendyolGOV2 trendyolGO = new TrendyolGOV2();
            HepsiBuradaV2 Hepsiburada = new HepsiBuradaV2();
            N11 N11 = new N11();
            // An empty urunler skips the local lookup, and the empty lists are still passed to the
            // platform's update below.
            if (urunler.Count > 0)
            {
                platformUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                {
                    PlatformTipi = platform
                });

                // When nothing is stored locally for the platform, a platform-specific refresh
                // runs and the table is read again. If it is still empty, the update proceeds with
                // an empty list. HepsiExpress and other platforms get no refresh.
                if (platformUrunler.Count == 0)
                {
                    if (platform == EntegrasyonTipi.TrendyolGO)
                    {
                        trendyolGO.LocalDbUrunGuncelle();
                    }
                    else if (platform == EntegrasyonTipi.Hepsiburada)
                        Hepsiburada.HbXmldenLocaleDbAktar();

                    else if (platform == EntegrasyonTipi.N11)
                    {
                        var magazalar = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre
                        {
                            EntegrasyonTipi = EntegrasyonTipi.N11
                        });
                        // The N11 refresh is given the OmniMagazaID of every N11 store mapping.
                        N11.N11DeNeVarNeYok(magazalar.Select(x => x.OmniMagazaID).ToList());
                    }
                    platformUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                    {
                        PlatformTipi = platform
                    });
                }
            }
            // TrendyolGO returns at once, while the other branches fall through to the same
            // return. N11 and HepsiExpress take the currency list before the platform products.
            // Platforms not listed here get no update.
            if (platform == EntegrasyonTipi.TrendyolGO)
            {
                trendyolGO.StokGuncelle(urunler, platformUrunler, paraBirimi);
                return cevap;
            }
            else if (platform == EntegrasyonTipi.Hepsiburada)
            {
                Hepsiburada.StokGuncelle(urunler, platformUrunler, paraBirimi);
            }
            else if (platform == EntegrasyonTipi.N11)
            {
                N11.StokGuncelle(urunler, paraBirimi, platformUrunler);
            }
            else if (platform == EntegrasyonTipi.HepsiExpress)
            {
                new BLHepsiExpress().AktarimListesineEkimi(urunler, paraBirimi, platformUrunler);
            }
            return cevap;
        }

        public static void LogDosyasiOlustur(List<BLSonuc> list)
        {
        }

        public static void CalderelLog(string Tip, string Baslik, string Icerik)
        {
            // Every exception is swallowed, so a failure while logging never reaches the caller
            // and the entry is lost.
            try
            {
                // One file per type per day, e.g. Tip "Stok" gives "Stok-" followed by the current
                // day in dd-MM-yyyy and ".txt".
                var logDosyaAdi = Tip + "-" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt";

                FileStream filestr = null;
                DirectoryInfo dr = null;

                // KlasorYolu is joined by plain concatenation, so it needs a trailing separator
                // for logs to sit inside it.
                var dosyaYolu = Statik.KlasorYolu + @"logs\";
                dosyaYolu += logDosyaAdi;

                FileInfo fi = new FileInfo(dosyaYolu);
                // The logs folder is created on first use, because creating the file would fail
                // without it.
                dr = new DirectoryInfo(fi.DirectoryName);
                if (!dr.Exists)
                    dr.Create();

                // A missing file is created, and an existing one is opened in append mode so
                // earlier entries of the day are kept.
                if (!fi.Exists)
                    filestr = fi.Create();
                else
                    filestr = new FileStream(dosyaYolu, FileMode.Append);

                StreamWriter sw = new StreamWriter(filestr);
                sw.WriteLine(Baslik);
                sw.WriteLine("--------");
                sw.WriteLine(Icerik);
                sw.WriteLine("--------");
                // Closing the writer flushes the text and also closes the underlying FileStream.
                sw.Close();
            }
            catch
            {

            }
        }
    }
}
