/*
 * Static helpers for the app's business layer. They turn text into numbers, dates and flags,
 * falling back to zero, false or a minimum date when parsing fails. They unpack data archives into
 * the folder from GetDataFolderPath, and only extract entries that stay inside it. They work out
 * the stock count and commission for one of five marketplace fields from a product's group
 * settings. They also push order cancellations to the sites, recording each attempt so it is not
 * repeated, and check tokens and ask the user before a stock or price transfer.
 */
using Ionic.Zip;
using LiveCharts.Wpf;
using MarketPlace.Model;
using SoldeVan.Controls;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using MaterialDesignThemes.Wpf;
using Newtonsoft.Json;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Policy;
using System.Text.Json;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Threading;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using MarketPlace.Amazon;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public static partial class Helper
    {
        /// <summary>
        /// A text of the program's hidden string table, by its id.
        /// </summary>
        public static string Lang(int id)
        {
            return MarketPlace.Tools.CommonHelper.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(id);
        }

        /// <summary>
        /// A failed store service call: logged, and its message shown on the status line.
        /// </summary>
        public static void ShowCalderelError(CalderelPopUpMessage message)
        {
            ErrorLogger.CreateErrorLog(message);
            Statik.SetDurumLabel(message.Message);
        }

        public static string GetMessage(int id)
        {
            return Lang(id);
        }

        /// <summary>
        /// The text of the hidden string table with this id, as 100444.Message().
        /// </summary>
        public static string Message(this int id)
        {
            return Lang(id);
        }

        /// <summary>
        /// Base folder for every path built in this class, including Data.zip, MarketPlace.db and
        /// ExtraData.
        /// </summary>
        public static string GetDataFolderPath()
        {
            return Statik.MarketPlaceKlasorYolu;
        }

        /// <summary>
        /// A null argument stamps the current local time; the pattern gives two-digit day and
        /// month, four-digit year and a 24-hour clock.
        /// </summary>
        public static string GetDateTimeTrack(System.DateTime? dt = null)
        {
            return (dt.HasValue ? dt.Value : System.DateTime.Now).ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// Copies an embedded resource to fileName. It then deletes MarketPlace.db from the data
        /// folder and extracts Data.zip there if that file exists. Any exception gives false. A
        /// missing resource skips all of this and still gives true.
        /// </summary>
        public static bool WriteResourceToFile(string resourceName, string fileName)
        {
            bool result;
            try
            {
                // Maps a path-like name to the manifest name through GetResourceName before the
                // stream is opened.
                resourceName = GetResourceName(Assembly.GetExecutingAssembly(), resourceName);
                using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    if (stream != null)
                    {
                        using (var file = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                        {
                            stream.CopyTo(file);
                        }
                        // The archive extracted below is Data.zip in the data folder, not
                        // necessarily the file just written, unless fileName points to that same
                        // path.
                        string zipPath = GetDataFolderPath() + "\\Data.zip";
                        string databaseFilePath = GetDataFolderPath() + "//MarketPlace.db";

                        // A failed delete is ignored so that extraction still runs and can
                        // overwrite the database file.
                        try
                        {
                            if (System.IO.File.Exists(databaseFilePath))
                            {
                                System.IO.File.Delete(databaseFilePath);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        if (System.IO.File.Exists(zipPath))
                        {
                            using (ZipFile zip = ZipFile.Read(zipPath))
                            {
                                foreach (ZipEntry entry in zip)
                                {
                                    // Entries whose combined path leaves the data folder are
                                    // skipped and never written.
                                    if (!KlasorIcindeMi(GetDataFolderPath(), entry.FileName))
                                    {
                                        continue;
                                    }
                                    entry.Extract(GetDataFolderPath() + "\\", ExtractExistingFileAction.OverwriteSilently);
                                }
                            }
                        }
                    }
                }
                // Reached also when the resource stream is null, in which case nothing was
                // written.
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// True when girdiAdi, once combined with klasor and resolved, stays under it. For example,
        /// folder C:\D with entry "sub\a.db" gives C:\D\sub\a.db, which is inside. "..\a.db" gives
        /// C:\a.db, which is outside. The trailing separator keeps C:\DX from matching C:\D. The
        /// comparison ignores case.
        /// </summary>
        private static bool KlasorIcindeMi(string klasor, string girdiAdi)
        {
            string kokYol = System.IO.Path.GetFullPath(klasor + "\\");
            string hedefYol = System.IO.Path.GetFullPath(System.IO.Path.Combine(kokYol, girdiAdi));
            return hedefYol.StartsWith(kokYol, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds the embedded name as the assembly name plus ".Data." plus the path with slashes
        /// turned into dots and dashes into underscores, so "Db\my-file.zip" becomes
        /// "&lt;assembly&gt;.Data.Db.my_file.zip".
        /// </summary>
        private static string GetResourceName(Assembly assembly, string resource)
        {
            return assembly.GetName().Name + ".Data." + resource.Replace("\\", ".").Replace("-", "_").Replace("/", ".");
        }
        /// <summary>
        /// Returns 0 for null, empty, non-numeric or out-of-range text, so 0 cannot be told apart
        /// from a failed parse.
        /// </summary>
        public static int ToInt(this string deger)
        {
            int b = 0;
            bool b2 = Int32.TryParse(deger, out b);

            return b;
        }
        /// <summary>
        /// Same fallback as ToInt, over the long range.
        /// </summary>
        public static long ToLong(this string deger)
        {
            long b = 0;
            bool b2 = Int64.TryParse(deger, out b);

            return b;
        }
        /// <summary>
        /// Parses with the current culture and gives DateTime.MinValue when parsing fails.
        /// </summary>
        public static DateTime ToDatetime(string deger)
        {
            DateTime b = DateTime.MinValue;
            bool b2 = DateTime.TryParse(deger, out b);

            return b;
        }
        public static double Todouble(string deger)
        {
            double sonuc = 0;
            bool b2 = double.TryParse(deger.Replace(",", "."), out sonuc);
            return sonuc;
        }

        public static double ToDouble(string deger)
        {
            double sonuc = 0;
            bool b2 = double.TryParse(deger.Replace(",", "."), out sonuc);
            return sonuc;
        }

        /// <summary>
        /// Treats a comma as the decimal mark and converts with en-GB rules, then rounds to two
        /// places, so "19,999" gives 20. Any failure, including null, gives 0. Text holding both
        /// marks, such as "1,234.50", becomes "1.234.50", which fails and gives 0.
        /// </summary>
        public static double ToMoney(string deger)
        {
            double sonuc = 0;
            CultureInfo MyCultureInfo = new CultureInfo("en-GB");
            try
            {
                sonuc = Convert.ToDouble(deger.Replace(",", "."), MyCultureInfo);
            }
            catch (Exception)
            {
            }
            return Math.Round(sonuc, 2);
        }

        /// <summary>
        /// "1", "true" in any case and lowercase "evet" give true at once. Other text falls to
        /// Boolean.TryParse, which also accepts "true" with surrounding whitespace. Null, empty and
        /// anything else give false.
        /// </summary>
        public static bool ToBool(string deger)
        {
            bool b = false;
            if (!string.IsNullOrEmpty(deger))
            {
                if (deger == "1" || deger.ToLower() == "true" || deger == "evet")
                {
                    return true;
                }
            }
            bool b2 = Boolean.TryParse(deger, out b);

            return b;
        }
        /// <summary>
        /// Reads the file version from the executing assembly's file on disk.
        /// </summary>
        public static string GetVersion()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        /// <summary>
        /// Sends a cancellation for each package and keeps one "iptal" record per package number
        /// and platform. Packages whose record already shows success are counted as duplicates and
        /// not sent again. Failed records are retried and updated. Returns a summary of success,
        /// failure and duplicate counts, all zero for an empty list.
        /// </summary>
        public static string SitedeIptalEt(List<Package> iptalEdilecekler)
        {
            int basarili = 0, basarisiz = 0, mukerrer = 0;
            BLAyar ayar = Statik.GetAyarlar();
            foreach (var item in iptalEdilecekler)
            {

                var sonuc = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler
                {
                    SiparisNo = item.packageNumber,
                    IslemTipi = "iptal",
                    PlatformTipi = item.omniPlatform
                }).FirstOrDefault();
                // AktarimDurum 1 marks an earlier successful cancellation.
                if (sonuc != null && sonuc.AktarimDurum == 1)
                {
                    mukerrer++;
                }
                else
                {
                    var islem = Statik.SitedeSiparisDurumunuIptalYap(item, ayar);
                    // The first attempt inserts a record. A retry updates the existing one with
                    // the new time, status, message and serialized package, so there is only one
                    // record per key.
                    if (sonuc == null)
                    {
                        sonuc = new DLAktarilanSiparisler
                        {
                            SiparisNo = item.packageNumber,
                            IslemTipi = "iptal",
                            PlatformTipi = item.omniPlatform,
                            IslemTarih = DateTime.Now,
                            AktarimDurum = islem.Hatali ? 0 : 1,
                            Aciklama = islem.Mesaj,
                            PlatformTanim = Statik.GetStringValue2(item.omniPlatform),
                            RabbitData = JsonConvert.SerializeObject(item),
                        };
                        DBIslemleri.AktarilanSiparisler.Ekle(sonuc);
                    }
                    else
                    {
                        sonuc.IslemTarih = DateTime.Now;
                        sonuc.AktarimDurum = islem.Hatali ? 0 : 1;
                        sonuc.Aciklama = islem.Mesaj;
                        sonuc.RabbitData = JsonConvert.SerializeObject(item);
                        DBIslemleri.AktarilanSiparisler.Guncelle(sonuc);
                    }

                    if (!islem.Hatali) basarili++;
                    else basarisiz++;
                }
            }
            return $"Aktarım Başarılı \t: {basarili}\nAktarım Başarısız\t: {basarisiz}\nMükerrerler \t: {mukerrer}";
        }

        /// <summary>
        /// Makes sure ExtraData exists, downloads an archive over Data.zip in the data folder, then
        /// extracts the entries that stay inside the folder, overwriting existing files. Any
        /// download, file or archive error is swallowed and gives no result to the caller.
        /// </summary>
        public static void AmazonDataKlasorOlustur()
        {
            try
            {
                if (!System.IO.Directory.Exists(GetDataFolderPath() + "\\ExtraData"))
                {
                    System.IO.Directory.CreateDirectory(GetDataFolderPath() + "\\ExtraData");
                }
                string zipPath = GetDataFolderPath() + "\\Data.zip";
                WebClient myWebClient = new WebClient();
                myWebClient.DownloadFile("https://downloads.example/AmazonExtra.zip", zipPath);
                if (System.IO.File.Exists(zipPath))
                {
                    using (ZipFile zip = ZipFile.Read(zipPath))
                    {
                        foreach (ZipEntry entry in zip)
                        {
                            if (!KlasorIcindeMi(GetDataFolderPath(), entry.FileName))
                            {
                                continue;
                            }
                            entry.Extract(GetDataFolderPath() + "\\", ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Stock count to publish for one product variant on marketplace field 1–5. When
        /// marketplacedenOku is set, an active field subtracts that group's EksiStokAdedi and an
        /// inactive field gives 0. Otherwise an active field uses the product-level formula. Any
        /// other field number always uses that product-level formula.
        /// </summary>
        public static double StokAdediBul(MarketPlace.Calderel.Urun.Varyasyon urun, bool marketplacedenOku, int marketplaceAlan, int varsayilanEksiStokAdedi)
        {
            double kullanilacakStokAdedi = 0;
            try
            {
                // Example: StokAdedi 10 and a group EksiStokAdedi of 3 give 7. An exception
                // anywhere in the switch leaves the value at 0.
                if (marketplacedenOku)
                {
                    switch (marketplaceAlan)
                    {
                        case 1:
                            if (urun.MarketPlaceAktif || (urun.MarketPlaceGrup1Ayar != null && urun.MarketPlaceGrup1Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.MarketPlaceGrup1Ayar.EksiStokAdedi;
                            }
                            break;
                        case 2:
                            if (urun.MarketPlaceAktif2 || (urun.MarketPlaceGrup2Ayar != null && urun.MarketPlaceGrup2Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.MarketPlaceGrup2Ayar.EksiStokAdedi;
                            }
                            break;
                        case 3:
                            if (urun.MarketPlaceAktif3 || (urun.MarketPlaceGrup3Ayar != null && urun.MarketPlaceGrup3Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.MarketPlaceGrup3Ayar.EksiStokAdedi;
                            }
                            break;
                        case 4:
                            if (urun.MarketPlaceAktif4 || (urun.MarketPlaceGrup4Ayar != null && urun.MarketPlaceGrup4Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.MarketPlaceGrup4Ayar.EksiStokAdedi;
                            }
                            break;
                        case 5:
                            if (urun.MarketPlaceAktif5 || (urun.MarketPlaceGrup5Ayar != null && urun.MarketPlaceGrup5Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.MarketPlaceGrup5Ayar.EksiStokAdedi;
                            }
                            break;
                        default:
                            // Example: StokAdedi 10, EksiStokAdedi 2 and varsayilanEksiStokAdedi 3
                            // give 5.
                            kullanilacakStokAdedi = urun.StokAdedi - urun.EksiStokAdedi - varsayilanEksiStokAdedi;
                            break;
                    }
                }
                else
                {
                    // Here the group settings only decide whether the field is active; the amount
                    // deducted comes from the product and the passed default.
                    switch (marketplaceAlan)
                    {
                        case 1:
                            if (urun.MarketPlaceAktif || (urun.MarketPlaceGrup1Ayar != null && urun.MarketPlaceGrup1Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.EksiStokAdedi - varsayilanEksiStokAdedi;
                            }
                            break;
                        case 2:
                            if (urun.MarketPlaceAktif2 || (urun.MarketPlaceGrup2Ayar != null && urun.MarketPlaceGrup2Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.EksiStokAdedi - varsayilanEksiStokAdedi;
                            }
                            break;
                        case 3:
                            if (urun.MarketPlaceAktif3 || (urun.MarketPlaceGrup3Ayar != null && urun.MarketPlaceGrup3Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.EksiStokAdedi - varsayilanEksiStokAdedi;
                            }
                            break;
                        case 4:
                            if (urun.MarketPlaceAktif4 || (urun.MarketPlaceGrup4Ayar != null && urun.MarketPlaceGrup4Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.EksiStokAdedi - varsayilanEksiStokAdedi;
                            }
                            break;
                        case 5:
                            if (urun.MarketPlaceAktif5 || (urun.MarketPlaceGrup5Ayar != null && urun.MarketPlaceGrup5Ayar.Aktif))
                            {
                                kullanilacakStokAdedi = urun.StokAdedi - urun.EksiStokAdedi - varsayilanEksiStokAdedi;
                            }
                            break;
                        default:
                            kullanilacakStokAdedi = urun.StokAdedi - urun.EksiStokAdedi - varsayilanEksiStokAdedi;
                            break;
                    }
                }
            }
            catch
            { }

            // Negative results are clamped to 0, so 10 − 12 gives 0. A positive count is also
            // zeroed when both the product and its card are inactive.
            if (kullanilacakStokAdedi <= 0)
            {
                kullanilacakStokAdedi = 0;
            }
            else
            {
                if (!urun.Aktif)
                {
                    if (!urun.UrunKartiAktif)
                    {
                        // ürün kartı modülünden aktifliği kapalı ise stok sıfırlansın
                        kullanilacakStokAdedi = 0;
                    }
                }
            }

            return kullanilacakStokAdedi;
        }

        /// <summary>
        /// Writes the commission through the ref parameters. For fields 1–5 with marketplacedenOku
        /// set, a non-null group setting supplies the value and type. A null one leaves the
        /// caller's values unchanged. Any other field, or marketplacedenOku unset, takes the passed
        /// defaults.
        /// </summary>
        public static void KomisyonTipDegerBul(MarketPlace.Calderel.Urun.Varyasyon urunKarti, bool marketplacedenOku, int marketplaceAlan, int VarsayilanKomisyonTip, double VarsayilanKomisyonDeger, ref KomisyonTip komisyonTip, ref double KomisyonDeger)
        {
            if (marketplacedenOku)
            {
                switch (marketplaceAlan)
                {
                    case 1:
                        if (urunKarti.MarketPlaceGrup1Ayar != null)
                        {
                            KomisyonDeger = urunKarti.MarketPlaceGrup1Ayar.KomisyonDeger;
                            // A stored type of 1 means percent; any other number means a fixed TL
                            // amount.
                            komisyonTip = urunKarti.MarketPlaceGrup1Ayar.KomisyonTip == 1 ? KomisyonTip.Yuzde : KomisyonTip.TL;
                        }
                        break;
                    case 2:
                        if (urunKarti.MarketPlaceGrup2Ayar != null)
                        {
                            KomisyonDeger = urunKarti.MarketPlaceGrup2Ayar.KomisyonDeger;
                            komisyonTip = urunKarti.MarketPlaceGrup2Ayar.KomisyonTip == 1 ? KomisyonTip.Yuzde : KomisyonTip.TL;
                        }
                        break;
                    case 3:
                        if (urunKarti.MarketPlaceGrup3Ayar != null)
                        {
                            KomisyonDeger = urunKarti.MarketPlaceGrup3Ayar.KomisyonDeger;
                            komisyonTip = urunKarti.MarketPlaceGrup3Ayar.KomisyonTip == 1 ? KomisyonTip.Yuzde : KomisyonTip.TL;
                        }
                        break;
                    case 4:
                        if (urunKarti.MarketPlaceGrup4Ayar != null)
                        {
                            KomisyonDeger = urunKarti.MarketPlaceGrup4Ayar.KomisyonDeger;
                            komisyonTip = urunKarti.MarketPlaceGrup4Ayar.KomisyonTip == 1 ? KomisyonTip.Yuzde : KomisyonTip.TL;
                        }
                        break;
                    case 5:
                        if (urunKarti.MarketPlaceGrup5Ayar != null)
                        {
                            KomisyonDeger = urunKarti.MarketPlaceGrup5Ayar.KomisyonDeger;
                            komisyonTip = urunKarti.MarketPlaceGrup5Ayar.KomisyonTip == 1 ? KomisyonTip.Yuzde : KomisyonTip.TL;
                        }
                        break;
                    default:
                        KomisyonDeger = VarsayilanKomisyonDeger;
                        // The default type is cast straight from its int, so it must match a
                        // KomisyonTip member value.
                        komisyonTip = (KomisyonTip)VarsayilanKomisyonTip;
                        break;
                }

            }
            else
            {
                KomisyonDeger = VarsayilanKomisyonDeger;
                komisyonTip = (KomisyonTip)VarsayilanKomisyonTip;
            }
        }

        /// <summary>
        /// Gives an empty list when campaign settings are absent or inactive; otherwise it gives
        /// the campaigns valid at the current time.
        /// </summary>
        public static List<CampaignProductRequestModel> GetCampaignProducts()
        {
            var ayar = Statik.GetAyarlar();
            List<CampaignProductRequestModel> campaignProducts = new List<CampaignProductRequestModel>();

            if (ayar.UrunKampanyaAyar != null)
            {
                if (ayar.UrunKampanyaAyar.IsActive)
                {
                    campaignProducts = Statik.GetUrunKampanya(System.DateTime.Now);
                }
            }

            return campaignProducts;
        }
        /// <summary>
        /// True means the platform lacks a usable access token. Amazon, AmazonTR and Cdiscount read
        /// a stored JSON token and check its access_token. Aliexpress checks the token in the
        /// settings. Every other platform gives false.
        /// </summary>
        public static bool TokenPlatformCheck(MarketPlace.Model.EntegrasyonTipi entegrasyon)
        {
            bool durum = false;
            var ayar = Statik.GetAyarlar();
            switch (entegrasyon)
            {
                case MarketPlace.Model.EntegrasyonTipi.Amazon:
                case MarketPlace.Model.EntegrasyonTipi.AmazonTR:
                    var token = DBIslemleri.PlatformToken.Sec(entegrasyon);
                    if (token == null)
                    {
                        durum = true;
                    }
                    else
                    {
                        var aToken = JsonConvert.DeserializeObject<AmazonTokenModel>(token.Token);
                        if (aToken == null || string.IsNullOrEmpty(aToken.access_token))
                        {
                            durum = true;
                        }
                    }
                    break;
                case MarketPlace.Model.EntegrasyonTipi.Aliexpress:
                    if (string.IsNullOrEmpty(ayar.ALToken?.access_token))
                    {
                        durum = true;
                    }
                    break;
                case MarketPlace.Model.EntegrasyonTipi.Cdiscount:
                    var cToken = DBIslemleri.PlatformToken.Sec(entegrasyon);
                    if (cToken == null)
                    {
                        durum = true;
                    }
                    else
                    {
                        var atokenC = JsonConvert.DeserializeObject<AmazonTokenModel>(cToken.Token);
                        if (atokenC == null || string.IsNullOrEmpty(atokenC.access_token))
                        {
                            durum = true;
                        }
                    }
                    break;
                default:
                    break;
            }
            return durum;
        }
        /// <summary>
        /// True means the transfer must stop. The first check is whether the worker is busy. A call
        /// without a stock code also has to pass the user-name rule, pick between 1 and 5
        /// categories, and get a Yes in the confirmation. Each blocking case shows a modal popup
        /// first.
        /// </summary>
        public static bool StokFiyatCheck(string stokKodu, BackgroundWorker worker, List<int> kategoriIdList)
        {
            if (worker.IsBusy == true)
            {
                PopupWindow popup = new PopupWindow("Uyarı", $"Sayfa aktarım yaparken stok/fiyat aktarımı yapamazsınız", InfoStatus.Warning);
                popup.ShowDialog();
                return true;
            }
            if (string.IsNullOrEmpty(stokKodu))
            {
                if (Statik.UserName.EndsWith("a"))
                {
                    PopupWindow popup = new PopupWindow("Uyarı", $"Dikey üyelerinin tüm ürünlerini aktarma hakları yoktur!.\nLütfen ürün seçmek için kayıtlar sayfasını kullanın!", InfoStatus.Warning);
                    popup.ShowDialog();
                    return true;
                }
            }

            // A stock code skips both this category limit and the confirmation, so a single
            // product needs only a free worker.
            if (string.IsNullOrEmpty(stokKodu))
            {
                if (kategoriIdList.Count > 5 || kategoriIdList.Count < 1)
                {
                    PopupWindow popup = new PopupWindow("Uyarı", $"Sayfada 1 ile max 5 arası Kategori Seçimi Zorunludur! ", InfoStatus.Warning);
                    popup.ShowDialog();
                    return true;
                }
            }

            if (string.IsNullOrEmpty(stokKodu))
            {
                var CikisYesNo = new PopupWindowYesNo("Tüm aktif ürünleriniz sitedeki bugünkü stok miktarı ve mağazanızdaki fiyatlar ile / ürün satış fiyatlarınız üzerinden beyaz listedeki markaların entegrasyonuna kaysedilmek üzere yollanacaktır emin misiniz?");
                var sec = CikisYesNo.ShowDialog();
                // Closing the dialog without choosing Yes counts as a refusal.
                if (!CikisYesNo.UserClickedYes)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unix time in milliseconds. Local and Unspecified values are first shifted to UTC, so a
        /// Utc value is used as given and the offset is zero.
        /// </summary>
        public static long ToTimeMilliseconds(DateTime selectedDateTime)
        {
            selectedDateTime = selectedDateTime.ToUniversalTime();

            DateTimeOffset dateTimeOffset = new DateTimeOffset(selectedDateTime);
            return dateTimeOffset.ToUnixTimeMilliseconds();

        }
    }
}
