/*
 * Static helpers shared across the program: they pick which product field supplies a name,
 * description or subtitle, send HTTP requests, clean and transliterate text, turn lists into
 * DataTables, search the WPF visual tree, export and import settings and logs, report progress to
 * the UI, load site language settings and compute hex hashes. The field pickers read a numeric
 * code from BLAyar unless the caller passes an override. Shared static state lives here and is
 * changed in place: EntegrasyonParameters, the site language fields, the cached Ayarlar and the
 * Myaccount login. The status writers call WPF windows through small non-inlined methods, so the
 * program keeps running when WPF can't be loaded.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using SoldeVan.Views.Shared;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Builds a product name by starting from UrunAdi and letting code 1-7 replace it with
        /// another field; any other code, 0 included, keeps UrunAdi. Every chosen text is passed
        /// through HtmlElementTemizle and cut to cropLetter by CropLetter. A replacement happens
        /// only when the raw field is non-empty. Unlike the two description pickers, there is no
        /// final fallback to UrunAdi.
        /// </summary>
        public static string GetUrunAdi(UrunKarti ticiUrun, BLAyar ayar, int cropLetter = 250, int urunAlan = -1)
        {
            string urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.UrunAdi), cropLetter);
            // This check reads the stored setting, not urunAlan. For example, with setting 6 and
            // urunAlan 2, OnYazi is taken here first, and OzelAlan2 then replaces it only if
            // OzelAlan2 is non-empty.
            if (ayar.UrunAdiEslestir == 6)
            {
                if (!string.IsNullOrEmpty(ticiUrun.OnYazi))
                {
                    var x = CropLetter(HtmlElementTemizle(ticiUrun.OnYazi), cropLetter);
                    urunAdi = string.IsNullOrEmpty(x) ? urunAdi : x;
                }
            }
            // An override of -1 means "use the setting"; any other value wins over
            // ayar.UrunAdiEslestir for the checks below.
            int urunDegeri = urunAlan == -1 ? ayar.UrunAdiEslestir : urunAlan;
            if (urunDegeri == 1) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan1)) { urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.OzelAlan1), cropLetter); } }
            if (urunDegeri == 2) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan2)) { urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.OzelAlan2), cropLetter); } }
            if (urunDegeri == 3) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan3)) { urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.OzelAlan3), cropLetter); } }
            if (urunDegeri == 4) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan4)) { urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.OzelAlan4), cropLetter); } }
            if (urunDegeri == 5) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan5)) { urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.OzelAlan5), cropLetter); } }
            if (urunDegeri == 6) { if (!string.IsNullOrEmpty(ticiUrun.OnYazi)) { urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.OnYazi), cropLetter); } }
            if (urunDegeri == 7) { if (!string.IsNullOrEmpty(ticiUrun.Aciklama)) { urunAdi = CropLetter(HtmlElementTemizle(ticiUrun.Aciklama), cropLetter); } }
            return urunAdi;
        }

        /// <summary>
        /// Picks the description text by code: 0 is UrunAdi, 1-5 are OzelAlan1-5, 6 is OnYazi and 7
        /// is Aciklama. Codes 8-12 are the descriptions of the five MarketPlaceGrup settings.
        /// Unlike GetUrunAdi, text is returned raw: it is neither cleaned nor cropped.
        /// </summary>
        public static string GetUrunAciklamasi(UrunKarti ticiUrun, BLAyar ayar, int urunAlan = -1)
        {
            // Aciklama is the default for an unknown code, or when the chosen field is empty.
            string urunAciklamasi = ticiUrun.Aciklama;
            int urunDegeri = urunAlan == -1 ? ayar.UrunAciklamasiEslestir : urunAlan;

            if (urunDegeri == 0) { if (!string.IsNullOrEmpty(ticiUrun.UrunAdi)) { urunAciklamasi = ticiUrun.UrunAdi; } }
            if (urunDegeri == 1) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan1)) { urunAciklamasi = ticiUrun.OzelAlan1; } }
            if (urunDegeri == 2) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan2)) { urunAciklamasi = ticiUrun.OzelAlan2; } }
            if (urunDegeri == 3) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan3)) { urunAciklamasi = ticiUrun.OzelAlan3; } }
            if (urunDegeri == 4) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan4)) { urunAciklamasi = ticiUrun.OzelAlan4; } }
            if (urunDegeri == 5) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan5)) { urunAciklamasi = ticiUrun.OzelAlan5; } }
            if (urunDegeri == 6) { if (!string.IsNullOrEmpty(ticiUrun.OnYazi)) { urunAciklamasi = ticiUrun.OnYazi; } }
            if (urunDegeri == 7) { if (!string.IsNullOrEmpty(ticiUrun.Aciklama)) { urunAciklamasi = ticiUrun.Aciklama; } }
            // A group setting must be present for values 8-12; an empty or missing group
            // description keeps the earlier value.
            if (urunDegeri == 8) { if (!string.IsNullOrEmpty(ticiUrun.MarketPlaceGrup1Ayar.Aciklama)) { urunAciklamasi = ticiUrun.MarketPlaceGrup1Ayar.Aciklama; } }
            if (urunDegeri == 9) { if (!string.IsNullOrEmpty(ticiUrun.MarketPlaceGrup2Ayar.Aciklama)) { urunAciklamasi = ticiUrun.MarketPlaceGrup2Ayar.Aciklama; } }
            if (urunDegeri == 10) { if (!string.IsNullOrEmpty(ticiUrun.MarketPlaceGrup3Ayar.Aciklama)) { urunAciklamasi = ticiUrun.MarketPlaceGrup3Ayar.Aciklama; } }
            if (urunDegeri == 11) { if (!string.IsNullOrEmpty(ticiUrun.MarketPlaceGrup4Ayar.Aciklama)) { urunAciklamasi = ticiUrun.MarketPlaceGrup4Ayar.Aciklama; } }
            if (urunDegeri == 12) { if (!string.IsNullOrEmpty(ticiUrun.MarketPlaceGrup5Ayar.Aciklama)) { urunAciklamasi = ticiUrun.MarketPlaceGrup5Ayar.Aciklama; } }
            // Last fallback: for example, code 3 with an empty OzelAlan3 and an empty Aciklama
            // returns UrunAdi.
            if (string.IsNullOrEmpty(urunAciklamasi)) { urunAciklamasi = ticiUrun.UrunAdi; }
            return urunAciklamasi;
        }

        /// <summary>
        /// Picks the subtitle text with the same codes 0-7 as GetUrunAciklamasi, but starts from
        /// UrunAdi. Codes 8 and above have no group branch here, so they keep UrunAdi.
        /// </summary>
        public static string GetAltBaslikAciklamasi(UrunKarti ticiUrun, BLAyar settings, int urunAlan = -1)
        {
            string UrunAltBaslikAciklamasi = ticiUrun.UrunAdi;
            int urunDegeri = urunAlan == -1 ? settings.AltBaslikEslestir : urunAlan;
            if (urunDegeri == 0) { if (!string.IsNullOrEmpty(ticiUrun.UrunAdi)) { UrunAltBaslikAciklamasi = ticiUrun.UrunAdi; } }
            if (urunDegeri == 1) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan1)) { UrunAltBaslikAciklamasi = ticiUrun.OzelAlan1; } }
            if (urunDegeri == 2) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan2)) { UrunAltBaslikAciklamasi = ticiUrun.OzelAlan2; } }
            if (urunDegeri == 3) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan3)) { UrunAltBaslikAciklamasi = ticiUrun.OzelAlan3; } }
            if (urunDegeri == 4) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan4)) { UrunAltBaslikAciklamasi = ticiUrun.OzelAlan4; } }
            if (urunDegeri == 5) { if (!string.IsNullOrEmpty(ticiUrun.OzelAlan5)) { UrunAltBaslikAciklamasi = ticiUrun.OzelAlan5; } }
            if (urunDegeri == 6) { if (!string.IsNullOrEmpty(ticiUrun.OnYazi)) { UrunAltBaslikAciklamasi = ticiUrun.OnYazi; } }
            if (urunDegeri == 7) { if (!string.IsNullOrEmpty(ticiUrun.Aciklama)) { UrunAltBaslikAciklamasi = ticiUrun.Aciklama; } }

            if (string.IsNullOrEmpty(UrunAltBaslikAciklamasi)) { UrunAltBaslikAciklamasi = ticiUrun.UrunAdi; }

            return UrunAltBaslikAciklamasi;
        }

        /// <summary>
        /// Asks ClickOnce whether a newer version is published. CurrentDeployment throws when the
        /// program was not installed through ClickOnce, and the update check can fail when offline,
        /// so any failure is reported as "no update".
        /// </summary>
        public static bool YeniVersiyonVarmi()
        {
            try
            {
                var ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                var kontrolUpdate = ad.CheckForDetailedUpdate();
                return kontrolUpdate.UpdateAvailable;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends one request and returns the response body as a string. An unexpected success
        /// status returns a "Beklenmedik HTTP Cevabı" message, and any exception from getting or
        /// reading the response returns the exception's message, so callers get text in every case
        /// and can't tell by type whether it is a body or an error. postData must not be null,
        /// because it is encoded to bytes before anything else; pass "" for no body.
        /// </summary>
        public static string CreateWebRequest(string link, string postData, string method, string contentType, string UserAgent = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(link);
            var data = Encoding.UTF8.GetBytes(postData);
            string responseString = string.Empty;
            request.Method = method;
            request.ContentType = contentType;
            request.ContentLength = data.Length;
            // HttpWebRequest.Timeout is in milliseconds, so this allows 500 seconds.
            request.Timeout = 500000;

            if (!string.IsNullOrEmpty(UserAgent))
            {
                request.UserAgent = UserAgent;
            }

            // Only a PUT writes the body. This write is outside the try below, so a failure while
            // sending the body propagates to the caller instead of becoming the returned text.
            if (method == "PUT")
            {
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }

            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Status codes in the error range make GetResponse throw a WebException, which
                    // ends in the catch below. This check only sees other non-error statuses such
                    // as 202 or 204.
                    if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.Created)
                    {
                        return string.Format("Beklenmedik HTTP Cevabı: {0}", response.StatusCode);
                    }

                    using (var stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            using (var sr = new StreamReader(stream))
                            {
                                responseString = sr.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                responseString = ex.Message.ToString();
            }

            return responseString;
        }

        /// <summary>
        /// Maps Turkish letters to their closest ASCII letters, both cases, e.g. "Şişe Çöp" becomes
        /// "Sise Cop". Dotless ı becomes i and dotted İ becomes I. Any other character is left as
        /// is, and a null string throws, because this is an extension call on s.
        /// </summary>
        public static string ReplaceTrChar(this string s)
        {
            return s.Replace("ö", "o")
                .Replace("ö", "o")
                .Replace("ü", "u")
                .Replace("İ", "I")
                .Replace("ş", "s")
                .Replace("ğ", "g")
                .Replace("Ü", "U")
                .Replace("Ö", "O")
                .Replace("ı", "i")
                .Replace("Ğ", "G")
                .Replace("Ç", "C")
                .Replace("ç", "c")
                .Replace("Ş", "S");
        }

        /// <summary>
        /// Makes one column per property that TypeDescriptor reports for T, then one row per item.
        /// Properties are read from T, not from each item's runtime type, so extra properties of
        /// derived items are dropped. An empty list gives a table with columns and no rows.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(List<T> data)
        {
            PropertyDescriptorCollection properties =
                TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in properties)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Deletes bold, strong and line-break tags, case-sensitively. Only b takes a leading
        /// slash, so it removes &lt;b&gt;, &lt;/b&gt;, &lt;b/&gt;, &lt;strong&gt;, &lt;strong/&gt;,
        /// &lt;br&gt; and &lt;br/&gt;, but leaves &lt;/strong&gt;, tags with attributes and "&lt;br
        /// /&gt;" with a space in place.
        /// </summary>
        public static string LineCharRemove(this string s)
        {
            return Regex.Replace(s, @"<(/?b|strong|br)/?>", "");
        }

        public static string RemoveSpecialChar(this string s)
        {
            // "&lt;br&gt;" must be removed before "&lt;" and "&gt;", or a stray "br" would remain.
            // Entities are deleted, not decoded, so "a &amp; b" becomes "a  b".
            return s.Replace("&lt;br&gt;", "").Replace("<br>", "").Replace("\r\n", "").Replace("\n", "")
                .Replace("<br />", "").Replace("\r", "").Replace("<br/>", "").Replace("&nbsp;", "")
                .Replace("&amp;", "").Replace("&gt;", "").Replace("&lt;", "");
        }

        /// <summary>
        /// Any exception from writing the main window's status is swallowed, including when
        /// MainWindow.main is null, so background work is never stopped by a status message.
        /// </summary>
        public static void SetDurumOtoUrunDurum(EntegrasyonTipi entegrasyon, string mesaj)
        {
            try
            {
                AnaPencereOtoUrunDurumYaz(entegrasyon, mesaj);
            }
            catch
            {
            }
        }

        // Kept apart so that a runtime without WPF fails inside SetDurumOtoUrunDurum's try block.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AnaPencereOtoUrunDurumYaz(EntegrasyonTipi entegrasyon, string mesaj)
        {
            MainWindow.main.UpdateStatuOtoUrunDurum(entegrasyon, mesaj);
        }

        /// <summary>
        /// Shared list of integration settings, emptied again by ImportSettingsAfterProccess.
        /// </summary>
        public static List<MarketPlace.Calderel.Custom.Entegrasyon> EntegrasyonParameters { get; set; } = new List<MarketPlace.Calderel.Custom.Entegrasyon>();

        /// <summary>
        /// Depth-first search that returns the first descendant of type T whose Name equals
        /// childName, or the first T of any name when childName is null or empty. Only children
        /// that are not T are searched deeper: a T with the wrong name ends that branch, so a match
        /// nested inside it is never found. A null parent or no match returns null.
        /// </summary>
        public static T FindChild<T>(DependencyObject parent, string childName)
           where T : DependencyObject
        {
            if (parent == null)
            {
                return null;
            }

            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                T childType = child as T;
                if (childType == null)
                {
                    foundChild = FindChild<T>(child, childName);
                    if (foundChild != null) break;
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    var frameworkElement = child as FrameworkElement;
                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        foundChild = (T)child;
                        break;
                    }
                }
                else
                {
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }

        /// <summary>
        /// Collects matches in the direct children only: a matching child of type T is added
        /// itself. Every other child of a type other than T adds at most one descendant, found
        /// through FindChild. So two matches under the same non-T child give only the first. A null
        /// parent returns null, not an empty list.
        /// </summary>
        public static List<T> FindChildByList<T>(DependencyObject parent, string childName)
           where T : DependencyObject
        {
            if (parent == null)
            {
                return null;
            }

            List<T> list = new List<T>();
            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                T childType = child as T;
                if (childType == null)
                {
                    foundChild = FindChild<T>(child, childName);
                    if (foundChild != null) list.Add(foundChild);
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    var frameworkElement = child as FrameworkElement;
                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        foundChild = (T)child;
                        list.Add(foundChild);
                    }
                }
                else
                {
                    foundChild = (T)child;
                    list.Add(foundChild);
                }
            }

            return list;
        }

        /// <summary>
        /// Depth-first search for the first descendant of type T, with no name test; the first
        /// match in child order wins. Null input or no match returns null.
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject obj) where T : DependencyObject
        {
            if (obj == null) return null;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is T)
                    return (T)child;
                else
                {
                    var childOfChild = FindVisualChild<T>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the current settings to defaults.json in the program folder, the file that the
        /// tools menu's settings export packs and its import replaces.
        /// </summary>
        public static void AyarlariDosyayaYaz()
        {
            // WriteAllText overwrites any earlier defaults.json.
            File.WriteAllText(MarketPlaceKlasorYolu + "\\defaults.json", JsonConvert.SerializeObject(GetAyarlar()));
        }

        /// <summary>
        /// Writes the program's log (the ErrorLog table), oldest first, to AppLogs.txt in the
        /// program folder, the file that the tools menu's log export packs.
        /// </summary>
        public static void UygulamaLogunuDosyayaYaz()
        {
            // Sorted here by LogDate, so the file order does not depend on the query's order. Each
            // line has five tab-separated fields: time, "Hata" or "Bilgi", code, marketplace and
            // message.
            File.WriteAllLines(MarketPlaceKlasorYolu + "\\AppLogs.txt", DBIslemleri.SelectErrorLogs(null, null, "", null, null).OrderBy(l => l.LogDate)
                .Select(l => l.LogDate.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + (l.IsError ? "Hata" : "Bilgi") + "\t" + l.Code + "\t" + l.Pazaryeri + "\t" + l.Message));
        }

        /// <summary>
        /// Saves the settings of the imported defaults.json as the current settings, then clears
        /// the cached settings and the stored account. The expiry date is set a year back so the
        /// token counts as expired and a new login is needed.
        /// </summary>
        public static void ImportSettingsAfterProccess()
        {
            // If the file is missing or not valid JSON, the exception propagates here, before any
            // cached state or account data below is cleared.
            DBIslemleri.AyarKaydet(JsonConvert.DeserializeObject<BLAyar>(File.ReadAllText(MarketPlaceKlasorYolu + "\\defaults.json")), true);
            Ayarlar = null; // import settings null tekrar olmalı.
            uygulamaKodlar = new UygulamaKodlariModel();
            Myaccount.myAccount.Token = "";
            Myaccount.myAccount.TokenExpireDate = DateTime.Now.AddYears(-1);
            Myaccount.myAccount.UserName = "";
            Myaccount.myAccount.Password = "";
            // Emptied together with the account, so no entries loaded before the import stay in
            // the shared list.
            EntegrasyonParameters = new List<MarketPlace.Calderel.Custom.Entegrasyon>();
        }

        /// <summary>
        /// Sends a product progress report to the auto-update window when one exists. Otherwise it
        /// writes "platform - step" to the status label. Only the two load failures are caught; any
        /// other exception from the window propagates.
        /// </summary>
        public static void SetProductTransferStatus(ProductStatusReport report)
        {
            try
            {
                if (AutoUpdateDurumYaz(report))
                    return;
            }
            catch (Exception ex) when (ex is BadImageFormatException || ex is System.IO.FileNotFoundException)
            {
                // A runtime without WPF can't load the auto-update window: the label path below is used.
            }
            Statik.SetDurumLabel(Statik.GetStringValue2(report.Platform) + " - " + report.DoProccess);
        }

        // Kept apart so that a runtime without WPF fails inside SetProductTransferStatus's try block.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool AutoUpdateDurumYaz(ProductStatusReport report)
        {
            // Returns false when no auto-update window is set, so the caller falls back to the
            // label.
            if (AutoUpdate.autoUpdate == null)
                return false;
            AutoUpdate.autoUpdate.SetProductStatus(report);
            return true;
        }

        /// <summary>
        /// These four values are filled by LoadLanguageCodes; a failed request or parse leaves
        /// their earlier values.
        /// </summary>
        public static string varsayilanSiteDili { get; set; }
        public static List<string> kullanilabilirDiller { get; set; } = new List<string>();
        public static bool stoguMagazadanAktar { get; set; }
        public static bool cokluBarkodAktif { get; set; }

        /// <summary>
        /// Downloads the site settings for domainName as JSON and copies the default language, the
        /// language list, the store-stock flag and the multi-barcode flag into the static fields.
        /// Every exception is swallowed, so fields assigned before a failure keep their new values
        /// and the rest keep their old ones.
        /// </summary>
        public static void LoadLanguageCodes(string domainName)
        {
            CalderelSiteSettingsModel calderelSiteSettingsModel = null;
            try
            {
                string url = $"https://api.settings.example/settingsservice/Paraget/2.0/?domainName={domainName}&dil=tr";
                WebClient client = new WebClient();
                string responseBody = client.DownloadString(url);
                calderelSiteSettingsModel = JsonConvert.DeserializeObject<CalderelSiteSettingsModel>(responseBody);

                if (calderelSiteSettingsModel != null)
                {
                    if (calderelSiteSettingsModel.siteYonetimAyar != null)
                    {
                        varsayilanSiteDili = calderelSiteSettingsModel.siteYonetimAyar.varsayilanSiteDili;
                        // Split does not trim, so "tr,en" gives ["tr","en"] but "tr, en" gives
                        // ["tr"," en"].
                        kullanilabilirDiller = calderelSiteSettingsModel.siteYonetimAyar.kullanilabilirDiller.Split(',').ToList();

                        // Store stock transfer is on only when both the store module and its
                        // stock-sale option are active. Without a store module the flag keeps its
                        // earlier value.
                        if (calderelSiteSettingsModel.magazaModulu != null)
                            stoguMagazadanAktar = (calderelSiteSettingsModel.magazaModulu.aktif && calderelSiteSettingsModel.magazaModulu.magazaStokSatis.aktif);
                    }
                }

                if (calderelSiteSettingsModel != null)
                {
                    if (calderelSiteSettingsModel.urunAyar != null)
                    {
                        cokluBarkodAktif = calderelSiteSettingsModel.urunAyar.cokluBarkodAktif;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the SHA-256 of the UTF-8 bytes as lower-case hex: 32 bytes give 64 characters.
        /// Null or empty input returns "" without hashing.
        /// </summary>
        public static string Sha256Hash(string value)
        {
            if (string.IsNullOrEmpty(value)) return "";

            using (SHA256 hash = SHA256.Create())
            {
                string resultHash = "";
                // resultHash is "" here, so it serves as an empty separator and the hex pairs are
                // joined directly.
                return string.Join(resultHash, hash
                  .ComputeHash(Encoding.UTF8.GetBytes(value))
                  .Select(item => item.ToString("x2")));
            }
        }

        /// <summary>
        /// The MD5 of the text's UTF-8 bytes as lower-case hex, "" for null or empty, like
        /// Sha256Hash.
        /// </summary>
        public static string ConvertStringToMD5(string value)
        {
            if (string.IsNullOrEmpty(value)) return "";

            using (MD5 hash = MD5.Create())
            {
                // MD5 gives 16 bytes, so the result is 32 hex characters.
                return string.Join("", hash
                  .ComputeHash(Encoding.UTF8.GetBytes(value))
                  .Select(item => item.ToString("x2")));
            }
        }
    }
}
