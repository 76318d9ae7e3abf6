/*
 * Static extension helpers for a marketplace backend. They cover exception-to-Result conversion,
 * string hashing and trimming, price formatting, commission and VAT arithmetic, Turkish-culture
 * number and date parsing, SMTP mail, country-code lookup, password generation and checking, and
 * opening a URL in the user's default browser. Almost every method is self-contained and works
 * only on its arguments; a few build on each other: KomisyonHesaplaTLSonrasi calls
 * KomisyonHesapla, CharFix calls ReplaceTRChar, and GeneratePassword draws its indexes through
 * NextRandomIndex. The only shared state is two static values, YetkiKodu and WebSiteVersiyon,
 * which every caller in the process reads and writes without locking.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using MarketPlace.Model;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace MarketPlace.Tools
{
    public static partial class Extends
    {
        /// <summary>
        /// Backing field for YetkiKodu; it stays null until something assigns the property.
        /// </summary>
        static string _yetkiKodu;
        /// <summary>
        /// Backing field for WebSiteVersiyon; it starts as a parameterless Version, which is 0.0,
        /// until a caller replaces it.
        /// </summary>
        static Version _webSiteVersiyon = new Version();

        /// <summary>
        /// Builds a failed Result from an exception so callers can return errors instead of
        /// throwing. Passing Kaynak overrides the exception's Source as the reported origin. A null
        /// exception throws NullReferenceException on the first member access, so callers must pass
        /// a real instance.
        /// </summary>
        public static Result set_Result(this Exception ex, string Kaynak = null)
        {
            Result result = new Result();
            result.Hatali = true;
            if (Kaynak != null)
            {
                result.Kaynak = Kaynak;
            }
            else
            {
                result.Kaynak = ex.Source;
            }
            // Every exception maps to the same Kod of 1 and an empty Model, so callers can tell
            // errors apart only by Mesaj and Kaynak.
            result.Kod = 1;
            result.Model = null;
            result.Mesaj = ex.Message;

            // At most two inner levels are appended, each after a "|". Example: outer "A", inner
            // "B", its inner "C", and a deeper "D" give "A|B|C"; the "D" message is not included.
            if (ex.InnerException != null)
            {
                result.Mesaj += "|" + ex.InnerException.Message;
                if (ex.InnerException.InnerException != null)
                {
                    result.Mesaj += "|" + ex.InnerException.InnerException.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the MD5 digest of the text as uppercase hexadecimal. A null argument throws in
        /// GetBytes.
        /// </summary>
        public static string ToMD5(this string Metin)
        {
            // Encoding.ASCII turns every non-ASCII character into '?' before hashing. So "ça" and
            // "şa" both hash as "?a" and give the same digest.
            byte[] encoded = Encoding.ASCII.GetBytes(Metin);
            byte[] hashbyte = MD5.Create().ComputeHash(encoded);
            StringBuilder MD5_StrBuilder = new StringBuilder();
            for (int i = 0; i < hashbyte.Length; i++)
            {
                // "X2" writes each byte as two uppercase hex digits. MD5 always yields 16 bytes,
                // so the result is always 32 characters.
                MD5_StrBuilder.Append(hashbyte[i].ToString("X2"));
            }
            return MD5_StrBuilder.ToString();
        }
        /// <summary>
        /// Formats a numeric string with two decimals and a dot as the only separator, or returns
        /// "" when it does not parse.
        /// </summary>
        public static string ToPrice(this string Fiyat)
        {
            decimal SplitMe;
            // TryParse and the format below both use the current culture. Under tr-TR, "1234,5"
            // parses to 1234.5 and formats as "1.234,50".
            if (decimal.TryParse(Fiyat, out SplitMe))
            {
                // Replacing every comma with a dot turns the tr-TR output "1.234,50" into
                // "1.234.50". The group and decimal separators then look the same, so the string
                // is for display, not for parsing back.
                return SplitMe.ToString("#,##0.00").Replace(",", ".");
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Returns at most Kac_Karakter leading characters. Null or empty input gives "" rather
        /// than null. A negative count on a non-empty string reaches Substring and throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Left(this string Metin, int Kac_Karakter)
        {
            if (!string.IsNullOrEmpty(Metin))
            {
                if (Metin.Length <= Kac_Karakter)
                {
                    return Metin;
                }
                else
                {
                    // Only reached when the text is longer than the count. Example: "Marketplace"
                    // with 6 gives "Market".
                    return Metin.Substring(0, Kac_Karakter);
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds a plain http Uri by joining the host and Path with nothing between them. Path
        /// must carry its own leading "/", or the path runs into the host name. The Uri constructor
        /// throws UriFormatException when the joined text is not a valid URI.
        /// </summary>
        public static Uri ToServisUri(this string Alan_Adi, string Path)
        {
            return new Uri($"http://{Alan_Adi}{Path}");
        }

        /// <summary>
        /// Adds a commission to a price, either as a percentage or as a fixed amount. Example: 200
        /// with Yuzde and 15 gives 200 + 200*15/100 = 230, and with SabitTutar and 15 gives 215.
        /// Yok and any unlisted enum value return the price unchanged.
        /// </summary>
        public static double KomisyonHesapla(this double fiyat, KomisyonTip komisyonTipi, double komisyonDegeri)
        {
            double yeniFiyat = 0;
            // A zero or negative price skips the switch and returns 0, not the original value. So
            // -50 comes back as 0.
            if (fiyat > 0)
            {
                switch (komisyonTipi)
                {
                    case KomisyonTip.Yuzde:
                        yeniFiyat = fiyat + (fiyat * komisyonDegeri) / 100.0;
                        break;
                    case KomisyonTip.SabitTutar:
                        yeniFiyat = fiyat + komisyonDegeri;
                        break;
                    case KomisyonTip.Yok:
                        yeniFiyat = fiyat;
                        break;
                    default:
                        yeniFiyat = fiyat;
                        break;
                }
            }
            return yeniFiyat;
        }
        /// <summary>
        /// The receiver is the exchange rate, so it is called as
        /// rate.KomisyonHesaplaTLSonrasi(price, ...). Because conversion happens before the
        /// commission, a SabitTutar amount is added in the converted currency. Example: rate 30,
        /// price 10 and Yuzde 10 give 300, then 330.
        /// </summary>
        public static double KomisyonHesaplaTLSonrasi(this double kur, double alSalePrice, KomisyonTip komisyonTipi, double komisyonDegeri)
        {
            //tl cinsine çevirdik
            alSalePrice = alSalePrice * kur;
            //tl cinsine çevrilmiş fiyata komisyon hesapladık
            alSalePrice = KomisyonHesapla(alSalePrice, komisyonTipi, komisyonDegeri);
            return alSalePrice;
        }

        /// <summary>
        /// Splits a VAT-inclusive price into its net amount and its VAT share and returns both
        /// through the ref parameters. Example: rate 18 and gross 118 give a net of about 100 and
        /// VAT of about 18.
        /// </summary>
        public static void KDVHesapla(int KDVOrani, double KDVliFiyat, ref double KDVsizTutar, ref double KDVTutari)
        {
            // The divisor 1 + rate/100 is computed in float before the double division. So results
            // can differ from exact decimal arithmetic in the trailing digits, and callers should
            // round before showing or comparing them.
            KDVsizTutar = (KDVliFiyat / ((KDVOrani / 100.0f) + 1.0f));//kdvsiz tutari bulduk
            KDVTutari = KDVliFiyat - KDVsizTutar;//kdvli fiyattan kdvsiz fiyati cikarip kdv tutarini elde ediyoruz.
        }

        /// <summary>
        /// Returns the VAT amount on a net price, which is the reverse direction of the overload
        /// above. Example: net 100 at rate 18 gives 100/100*18 = 18. A rate of 0 gives 0.
        /// </summary>
        public static double KDVHesapla(int KDVOrani, double KDVsizTutar)
        {
            return (KDVsizTutar / 100 * KDVOrani);
        }

        /// <summary>
        /// Strips markup by dropping everything between '&lt;' and '&gt;' and keeps the remaining
        /// text as is. Example: "&lt;b&gt;a&lt;/b&gt;&amp;nbsp;b" gives "a b". A null source throws
        /// on the first Replace.
        /// </summary>
        public static string HtmlElementTemizle(string source)
        {
            // Entities are decoded before tags are stripped. Only &nbsp; and &amp; are handled,
            // and tabs are removed outright.
            source = source.Replace("&nbsp;", " ").Replace("&amp;", "&").Replace("\t", "");
            // The output can never be longer than the input, so an array of the input length is
            // enough and no resizing is needed.
            char[] array = new char[source.Length];
            int arrayIndex = 0;
            bool inside = false;
            for (int i = 0; i < source.Length; i++)
            {
                char let = source[i];
                // The '<' and '>' characters themselves are never copied. A '>' outside a tag is
                // just dropped, and a '<' that is never closed hides all the text after it.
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
            // Only the first arrayIndex slots hold kept characters; the rest of the array is
            // unused.
            return new string(array, 0, arrayIndex);
        }

        /// <summary>
        /// Returns a new tr-TR culture each call, with "TL" as the currency symbol, comma as the
        /// decimal separator and dot as the group separator. A new instance is built each time, so
        /// callers may change it without affecting others.
        /// </summary>
        public static CultureInfo GetTrCulture()
        {
            return new System.Globalization.CultureInfo("tr-TR")
            {
                NumberFormat = { CurrencySymbol = "TL", CurrencyDecimalSeparator = ",", CurrencyGroupSeparator = ".", NumberDecimalSeparator = ",", NumberGroupSeparator = ".", PercentDecimalSeparator = ",", PercentGroupSeparator = "." }
            };
        }

        /// <summary>
        /// Parses a price string as a double under tr-TR rules after turning every dot into a
        /// comma. Null or empty input gives 0.
        /// </summary>
        public static double ToDouble(this string PriceStr)
        {
            if (string.IsNullOrEmpty(PriceStr))
                return 0;
            else
            {
                CultureInfo culture = new System.Globalization.CultureInfo("tr-TR");
                culture.NumberFormat.CurrencySymbol = "TL";
                culture.NumberFormat.CurrencyDecimalSeparator = ",";
                culture.NumberFormat.CurrencyGroupSeparator = ".";

                culture.NumberFormat.NumberDecimalSeparator = ",";
                culture.NumberFormat.NumberGroupSeparator = ".";

                culture.NumberFormat.PercentDecimalSeparator = ",";
                culture.NumberFormat.PercentGroupSeparator = ".";
                return Convert.ToDouble(PriceStr.Replace(".", ","), culture);
            }
        }

        /// <summary>
        /// Sends one HTML mail using the server, port, account and recipient list in the settings
        /// object, and reports the outcome as a Result. When MailKullaniciAdi is null or empty,
        /// nothing is sent and the Result created at the start is returned unchanged.
        /// </summary>
        public static Result MailGonder(this BLMailAyar bLMail, string MailBody, string MailKonu, Attachment attachment = null)
        {
            Result sonuc = new Result();

            // This assigns the static ServicePointManager callback, so it applies to every later
            // TLS connection in the AppDomain that goes through ServicePointManager, not only to
            // this mail. It accepts a certificate only when there are no policy errors.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate (object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };
            // If MailServerPort is not a number, TryParse leaves Port at 0, and that value goes to
            // SmtpClient as is.
            int Port = 0;
            bool sonucc = int.TryParse(bLMail.MailServerPort, out Port);

            if (!string.IsNullOrEmpty(bLMail.MailKullaniciAdi))
            {
                MailMessage msg = new MailMessage();
                {
                    msg.From = new MailAddress(bLMail.MailKullaniciAdi, "Valvivan MailSend");
                    // Each ';'-separated part becomes a To address. An empty part, such as one
                    // after a trailing ';', or a malformed address makes Add throw. This runs
                    // outside the try block below, so that exception reaches the caller instead of
                    // becoming a Result.
                    string[] spli = bLMail.GidecekMailAdres.Split(';');
                    for (int i = 0; i < spli.Length; i++)
                    {
                        msg.To.Add(spli[i]);
                    }

                    msg.Subject = MailKonu;
                    msg.Body = MailBody;
                    msg.IsBodyHtml = true;
                    if (attachment != null)
                        msg.Attachments.Add(attachment);

                    SmtpClient smtp = new SmtpClient(bLMail.MailServer, Port);
                    // This must come before Credentials is set, because setting
                    // UseDefaultCredentials to false clears Credentials. Reversing the two lines
                    // would send the mail without the account login.
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = new NetworkCredential(bLMail.MailKullaniciAdi, bLMail.MailSifre);

                    smtp.EnableSsl = bLMail.SslAktif;
                    // Only the Send call is guarded. SMTP and network errors become a Result,
                    // while setup errors above propagate.
                    try
                    {
                        smtp.Send(msg);
                        sonuc = new Result(false, 1, ActionResults.Success.ToString(), ActionResults.Success.ToString());
                    }
                    catch (Exception x)
                    {
                        // The failure Result differs from the success one only in its first
                        // argument and in the message, which carries the exception text after a
                        // fixed prefix.
                        sonuc = new Result(true, 1, ActionResults.Success.ToString(), "MAIL GONDERME HATASI!.\n" + x.Message);
                    }
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Guid.ToString() uses the "D" format: 36 characters, lowercase hex, with hyphens.
        /// </summary>
        public static string GetNewGuid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Parses a date string under tr-TR conventions, which put the day before the month in
        /// numeric dates. Text that cannot be parsed gives the fixed fallback in the catch block
        /// instead of an exception.
        /// </summary>
        public static DateTime ToDateTime(this string StrDate)
        {
            // The initial DateTime.Now is never returned, because both the try and the catch
            // overwrite it.
            DateTime DateUretildi = DateTime.Now;
            CultureInfo culture = new System.Globalization.CultureInfo("tr-TR");
            culture.NumberFormat.CurrencySymbol = "TL";
            culture.NumberFormat.CurrencyDecimalSeparator = ",";
            culture.NumberFormat.CurrencyGroupSeparator = ".";

            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = ".";

            culture.NumberFormat.PercentDecimalSeparator = ",";
            culture.NumberFormat.PercentGroupSeparator = ".";
            try
            {
                // A null string does not throw here: Convert.ToDateTime returns DateTime.MinValue
                // for null, so null and unparsable input give different results.
                DateUretildi = Convert.ToDateTime(StrDate, culture);
            }
            catch
            {
                // Callers cannot tell this fallback from a real input that names the same moment.
                // Code that must detect bad input should compare against it explicitly.
                DateUretildi = new DateTime(2000, 1, 1, 1, 1, 1);
            }
            return DateUretildi;
        }

        /// <summary>
        /// Replaces the twelve Turkish-specific letters, in lower and upper case, with their
        /// closest ASCII letters and copies every other character unchanged. Example: "Çağrı Göğüs"
        /// gives "Cagri Gogus". A null argument throws on Length.
        /// </summary>
        public static string ReplaceTRChar(string OrjStr)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < OrjStr.Length; i++)
            {
                // The dotted capital 'İ' maps to 'I' and the dotless 'ı' maps to 'i', so both
                // Turkish i forms fold onto the ASCII pair.
                switch (OrjStr[i])
                {
                    case 'ü':
                        sb.Append("u");
                        break;
                    case 'ç':
                        sb.Append("c");
                        break;
                    case 'ö':
                        sb.Append("o");
                        break;
                    case 'Ü':
                        sb.Append("U");
                        break;
                    case 'Ç':
                        sb.Append("C");
                        break;
                    case 'Ö':
                        sb.Append("O");
                        break;
                    case 'ş':
                        sb.Append("s");
                        break;
                    case 'ı':
                        sb.Append("i");
                        break;
                    case 'ğ':
                        sb.Append("g");
                        break;
                    case 'Ş':
                        sb.Append("S");
                        break;
                    case 'İ':
                        sb.Append("I");
                        break;
                    case 'Ğ':
                        sb.Append("G");
                        break;
                    default:
                        sb.Append(OrjStr[i].ToString());
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Turns text into a compact token of ASCII letters and digits, for example for URL pieces.
        /// Example: "Çay Bahçesi-2" gives "CayBahcesi2".
        /// </summary>
        public static string CharFix(this string UrlAdres)
        {
            // Turkish letters are folded first so they survive the whitelist below instead of
            // being dropped. Dots are then removed outright.
            UrlAdres = ReplaceTRChar(UrlAdres).Replace(".", "");

            string GecerliKarakterler = "1234567890çqwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNM";
            StringBuilder Sonuc = new StringBuilder();
            for (int i = 0; i < UrlAdres.Length; i++)
            {
                // Any character not in the whitelist is dropped, including spaces, hyphens,
                // underscores and accented letters that ReplaceTRChar does not map, such as 'â'.
                if (GecerliKarakterler.IndexOf(UrlAdres[i]) != -1)
                {
                    Sonuc.Append(UrlAdres[i]);
                }
            }
            return Sonuc.ToString();
        }

        /// <summary>
        /// Removes a fixed set of punctuation from an order number and keeps letters, digits,
        /// spaces and any other characters. Example: "AB-12/34_5" gives "AB12345". A null argument
        /// throws on the first Replace.
        /// </summary>
        public static string OrderNumberPrefixRemoveChar(this string OrderNumber)
        {
            return OrderNumber.Replace(".", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("|", "").Replace("+", "").Replace(";", "").Replace(":", "").Replace(",", "").Replace("-", "").Replace("_", "").Replace("?", "").Replace("=", "").Replace("&", "").Replace("*", "");
        }

        /// <summary>
        /// Capitalises the first letter of each word in the current culture; null or empty text is
        /// returned as is.
        /// </summary>
        public static string ToTitleCase(this string Text)
        {
            // Lowering first is needed because TextInfo.ToTitleCase leaves all-uppercase words
            // unchanged. ToLower also uses the current culture, so under tr-TR "ISTANBUL" becomes
            // "ıstanbul" and then "Istanbul" with dotless letters inside.
            return (!string.IsNullOrEmpty(Text)) ? System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Text.ToLower()) : Text;
        }

        public static string DoHttps(this string Text)
        {
            return Text.StartsWith("http://", StringComparison.Ordinal) ? "https" + Text.Substring(4) : Text;
        }

        /// <summary>
        /// Returns milliseconds, not seconds, since the Unix epoch. Example: one second after the
        /// epoch gives 1000.
        /// </summary>
        public static long DateTimeToUnixDate(DateTime dt)
        {
            var unixBaseDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // DateTime subtraction compares ticks and ignores Kind, so a local or unspecified dt
            // is counted as if it were already UTC. Convert with ToUniversalTime first when the
            // input is local.
            return (long)(dt - unixBaseDate).TotalMilliseconds;
        }

        /// <summary>
        /// Process-wide value shared by every caller through the static field; the last writer
        /// wins.
        /// </summary>
        public static string YetkiKodu
        {
            get { return _yetkiKodu; }
            set { _yetkiKodu = value; }
        }

        /// <summary>
        /// Process-wide version value; it starts at 0.0 until assigned, and the property returns
        /// the same instance to all readers.
        /// </summary>
        public static Version WebSiteVersiyon
        {
            get { return _webSiteVersiyon; }
            set { _webSiteVersiyon = value; }
        }

        /// <summary>
        /// Maps a country code to an English country name, ignoring case and surrounding spaces. A
        /// code that is not in the table comes back unchanged, so "tr" gives "Turkey" and "zz"
        /// gives "zz".
        /// </summary>
        public static string GetCountryName(this string countryCode)
        {
            // Seeding the result with the input makes the input the fallback when no entry
            // matches.
            string result = countryCode;

            // The table is a JSON array of country_code and country_name pairs. Some codes occur
            // more than once, and some are longer than two letters; for a repeated code, only the
            // earliest entry can ever be returned.
            string streamReader = @"[{""country_code"":""AF"",""country_name"":""Afghanistan""},
{""country_code"":""AL"",""country_name"":""Albania""},
{""country_code"":""DZ"",""country_name"":""Algeria""},
{""country_code"":""AS"",""country_name"":""American Samoa""},
{""country_code"":""AD"",""country_name"":""Andorra""},
{""country_code"":""AO"",""country_name"":""Angola""},
{""country_code"":""AI"",""country_name"":""Anguilla""},
{""country_code"":""AG"",""country_name"":""Antigua and Barbuda""},
{""country_code"":""AR"",""country_name"":""Argentina""},
{""country_code"":""AM"",""country_name"":""Armenia""},
{""country_code"":""AW"",""country_name"":""Aruba""},
{""country_code"":""AU"",""country_name"":""Australia""},
{""country_code"":""AT"",""country_name"":""Austria""},
{""country_code"":""AZ"",""country_name"":""Azerbaijan""},
{""country_code"":""BH"",""country_name"":""Bahrain""},
{""country_code"":""BD"",""country_name"":""Bangladesh""},
{""country_code"":""BB"",""country_name"":""Barbados""},
{""country_code"":""BY"",""country_name"":""Belarus""},
{""country_code"":""BE"",""country_name"":""Belgium""},
{""country_code"":""BZ"",""country_name"":""Belize""},
{""country_code"":""BJ"",""country_name"":""Benin""},
{""country_code"":""BM"",""country_name"":""Bermuda""},
{""country_code"":""BT"",""country_name"":""Bhutan""},
{""country_code"":""BO"",""country_name"":""Bolivia""},
{""country_code"":""BA"",""country_name"":""Bosnia and Herzegovina""},
{""country_code"":""BW"",""country_name"":""Botswana""},
{""country_code"":""BR"",""country_name"":""Brazil""},
{""country_code"":""VG"",""country_name"":""British Virgin Islands""},
{""country_code"":""BN"",""country_name"":""Brunei Darussalam""},
{""country_code"":""BG"",""country_name"":""Bulgaria""},
{""country_code"":""BF"",""country_name"":""Burkina Faso""},
{""country_code"":""BI"",""country_name"":""Burundi""},
{""country_code"":""KH"",""country_name"":""Cambodia""},
{""country_code"":""CM"",""country_name"":""Cameroon""},
{""country_code"":""CA"",""country_name"":""Canada""},
{""country_code"":""CV"",""country_name"":""Cape Verde""},
{""country_code"":""KY"",""country_name"":""Cayman Islands""},
{""country_code"":""CF"",""country_name"":""Central African Republic""},
{""country_code"":""TD"",""country_name"":""Chad""},
{""country_code"":""CL"",""country_name"":""Chile""},
{""country_code"":""CN"",""country_name"":""China""},
{""country_code"":""CO"",""country_name"":""Colombia""},
{""country_code"":""KM"",""country_name"":""Comoros""},
{""country_code"":""CK"",""country_name"":""Cook Islands""},
{""country_code"":""CR"",""country_name"":""Costa Rica""},
{""country_code"":""CI"",""country_name"":""Côte d'Ivoire""},
{""country_code"":""HR"",""country_name"":""Croatia""},
{""country_code"":""CU"",""country_name"":""Cuba""},
{""country_code"":""CW"",""country_name"":""Curaçao""},
{""country_code"":""CY"",""country_name"":""Cyprus""},
{""country_code"":""CZ"",""country_name"":""Czech Republic""},
{""country_code"":""CD"",""country_name"":""Democratic Republic of the Congo""},
{""country_code"":""DK"",""country_name"":""Denmark""},
{""country_code"":""DJ"",""country_name"":""Djibouti""},
{""country_code"":""DM"",""country_name"":""Dominica""},
{""country_code"":""DO"",""country_name"":""Dominican Republic""},
{""country_code"":""EC"",""country_name"":""Ecuador""},
{""country_code"":""EG"",""country_name"":""Egypt""},
{""country_code"":""SV"",""country_name"":""El Salvador""},
{""country_code"":""GQ"",""country_name"":""Equatorial Guinea""},
{""country_code"":""ER"",""country_name"":""Eritrea""},
{""country_code"":""EE"",""country_name"":""Estonia""},
{""country_code"":""ET"",""country_name"":""Ethiopia""},
{""country_code"":""FK"",""country_name"":""Falkland Islands (Malvinas)""},
{""country_code"":""FO"",""country_name"":""Faroe Islands""},
{""country_code"":""FM"",""country_name"":""Federated States of Micronesia""},
{""country_code"":""FJ"",""country_name"":""Fiji""},
{""country_code"":""FI"",""country_name"":""Finland""},
{""country_code"":""FR"",""country_name"":""France""},
{""country_code"":""PF"",""country_name"":""French Polynesia""},
{""country_code"":""GA"",""country_name"":""Gabon""},
{""country_code"":""GM"",""country_name"":""Gambia""},
{""country_code"":""GE"",""country_name"":""Georgia""},
{""country_code"":""DE"",""country_name"":""Germany""},
{""country_code"":""GH"",""country_name"":""Ghana""},
{""country_code"":""GI"",""country_name"":""Gibraltar""},
{""country_code"":""XG"",""country_name"":""Global""},
{""country_code"":""GR"",""country_name"":""Greece""},
{""country_code"":""GL"",""country_name"":""Greenland""},
{""country_code"":""GD"",""country_name"":""Grenada""},
{""country_code"":""GU"",""country_name"":""Guam""},
{""country_code"":""GT"",""country_name"":""Guatemala""},
{""country_code"":""GG"",""country_name"":""Guernsey""},
{""country_code"":""GN"",""country_name"":""Guinea""},
{""country_code"":""GW"",""country_name"":""Guinea-Bissau""},
{""country_code"":""GY"",""country_name"":""Guyana""},
{""country_code"":""HT"",""country_name"":""Haiti""},
{""country_code"":""VA"",""country_name"":""Holy See""},
{""country_code"":""HN"",""country_name"":""Honduras""},
{""country_code"":""HK"",""country_name"":""Hong Kong""},
{""country_code"":""HU"",""country_name"":""Hungary""},
{""country_code"":""IS"",""country_name"":""Iceland""},
{""country_code"":""IN"",""country_name"":""India""},
{""country_code"":""ID"",""country_name"":""Indonesia""},
{""country_code"":""IR"",""country_name"":""Iran""},
{""country_code"":""IQ"",""country_name"":""Iraq""},
{""country_code"":""IE"",""country_name"":""Ireland""},
{""country_code"":""IM"",""country_name"":""Isle of Man""},
{""country_code"":""IL"",""country_name"":""Israel""},
{""country_code"":""IT"",""country_name"":""Italy""},
{""country_code"":""JM"",""country_name"":""Jamaica""},
{""country_code"":""JP"",""country_name"":""Japan""},
{""country_code"":""JE"",""country_name"":""Jersey""},
{""country_code"":""JO"",""country_name"":""Jordan""},
{""country_code"":""KZ"",""country_name"":""Kazakhstan""},
{""country_code"":""KE"",""country_name"":""Kenya""},
{""country_code"":""KI"",""country_name"":""Kiribati""},
{""country_code"":""KW"",""country_name"":""Kuwait""},
{""country_code"":""KG"",""country_name"":""Kyrgyzstan""},
{""country_code"":""LA"",""country_name"":""Laos""},
{""country_code"":""LV"",""country_name"":""Latvia""},
{""country_code"":""LB"",""country_name"":""Lebanon""},
{""country_code"":""LR"",""country_name"":""Liberia""},
{""country_code"":""LY"",""country_name"":""Libya""},
{""country_code"":""LI"",""country_name"":""Liechtenstein""},
{""country_code"":""LT"",""country_name"":""Lithuania""},
{""country_code"":""LU"",""country_name"":""Luxembourg""},
{""country_code"":""MO"",""country_name"":""Macau""},
{""country_code"":""MG"",""country_name"":""Madagascar""},
{""country_code"":""MW"",""country_name"":""Malawi""},
{""country_code"":""MY"",""country_name"":""Malaysia""},
{""country_code"":""MV"",""country_name"":""Maldives""},
{""country_code"":""ML"",""country_name"":""Mali""},
{""country_code"":""MT"",""country_name"":""Malta""},
{""country_code"":""MH"",""country_name"":""Marshall Islands""},
{""country_code"":""MR"",""country_name"":""Mauritania""},
{""country_code"":""MU"",""country_name"":""Mauritius""},
{""country_code"":""MX"",""country_name"":""Mexico""},
{""country_code"":""MD"",""country_name"":""Moldova""},
{""country_code"":""MC"",""country_name"":""Monaco""},
{""country_code"":""MN"",""country_name"":""Mongolia""},
{""country_code"":""ME"",""country_name"":""Montenegro""},
{""country_code"":""MS"",""country_name"":""Montserrat""},
{""country_code"":""MA"",""country_name"":""Morocco""},
{""country_code"":""MZ"",""country_name"":""Mozambique""},
{""country_code"":""MM"",""country_name"":""Myanmar""},
{""country_code"":""NA"",""country_name"":""Namibia""},
{""country_code"":""NP"",""country_name"":""Nepal""},
{""country_code"":""NL"",""country_name"":""Netherlands""},
{""country_code"":""NC"",""country_name"":""New Caledonia""},
{""country_code"":""NZ"",""country_name"":""New Zealand""},
{""country_code"":""NI"",""country_name"":""Nicaragua""},
{""country_code"":""NE"",""country_name"":""Niger""},
{""country_code"":""NG"",""country_name"":""Nigeria""},
{""country_code"":""NU"",""country_name"":""Niue""},
{""country_code"":""NF"",""country_name"":""Norfolk Island""},
{""country_code"":""KP"",""country_name"":""North Korea""},
{""country_code"":""MP"",""country_name"":""Northern Mariana Islands""},
{""country_code"":""NO"",""country_name"":""Norway""},
{""country_code"":""OM"",""country_name"":""Oman""},
{""country_code"":""PK"",""country_name"":""Pakistan""},
{""country_code"":""PW"",""country_name"":""Palau""},
{""country_code"":""PS"",""country_name"":""Palestine""},
{""country_code"":""PA"",""country_name"":""Panama""},
{""country_code"":""PG"",""country_name"":""Papua New Guinea""},
{""country_code"":""PY"",""country_name"":""Paraguay""},
{""country_code"":""PE"",""country_name"":""Peru""},
{""country_code"":""PH"",""country_name"":""Philippines""},
{""country_code"":""PL"",""country_name"":""Poland""},
{""country_code"":""PT"",""country_name"":""Portugal""},
{""country_code"":""PR"",""country_name"":""Puerto Rico""},
{""country_code"":""QA"",""country_name"":""Qatar""},
{""country_code"":""XK"",""country_name"":""Kosovo""},
{""country_code"":""RO"",""country_name"":""Romania""},
{""country_code"":""RU"",""country_name"":""Russia""},
{""country_code"":""RW"",""country_name"":""Rwanda""},
{""country_code"":""SH"",""country_name"":""St Helena""},
{""country_code"":""KN"",""country_name"":""St Kitts-Nevis""},
{""country_code"":""LC"",""country_name"":""St Lucia""},
{""country_code"":""PM"",""country_name"":""St Pierre and Miquelon""},
{""country_code"":""VC"",""country_name"":""St Vincent & the Grenadines""},
{""country_code"":""SM"",""country_name"":""San Marino""},
{""country_code"":""ST"",""country_name"":""Sao Tome and Principe""},
{""country_code"":""SA"",""country_name"":""Saudi Arabia""},
{""country_code"":""SN"",""country_name"":""Senegal""},
{""country_code"":""XE"",""country_name"":""Serbia""},
{""country_code"":""SC"",""country_name"":""Seychelles""},
{""country_code"":""SL"",""country_name"":""Sierra Leone""},
{""country_code"":""SG"",""country_name"":""Singapore""},
{""country_code"":""SK"",""country_name"":""Slovakia""},
{""country_code"":""SI"",""country_name"":""Slovenia""},
{""country_code"":""SB"",""country_name"":""Solomon Islands""},
{""country_code"":""SO"",""country_name"":""Somalia""},
{""country_code"":""ZA"",""country_name"":""Southern Africa""},
{""country_code"":""KR"",""country_name"":""South Korea""},
{""country_code"":""SS"",""country_name"":""South Sudan""},
{""country_code"":""ES"",""country_name"":""Spain""},
{""country_code"":""XS"",""country_name"":""Spain""},
{""country_code"":""LK"",""country_name"":""Sri Lanka""},
{""country_code"":""SD"",""country_name"":""Sudan""},
{""country_code"":""SR"",""country_name"":""Suriname""},
{""country_code"":""SZ"",""country_name"":""Swaziland""},
{""country_code"":""SE"",""country_name"":""Sweden""},
{""country_code"":""CH"",""country_name"":""Switzerland""},
{""country_code"":""SY"",""country_name"":""Syria""},
{""country_code"":""TW"",""country_name"":""Taiwan, Republic of China""},
{""country_code"":""TJ"",""country_name"":""Tajikistan""},
{""country_code"":""TZ"",""country_name"":""Tanzania""},
{""country_code"":""TH"",""country_name"":""Thailand""},
{""country_code"":""BS"",""country_name"":""The Bahamas""},
{""country_code"":""TL"",""country_name"":""Timor-Leste""},
{""country_code"":""TG"",""country_name"":""Togo""},
{""country_code"":""TL"",""country_name"":""Tokelau""},
{""country_code"":""TO"",""country_name"":""Tonga""},
{""country_code"":""TT"",""country_name"":""Trinidad""},
{""country_code"":""TN"",""country_name"":""Tunisia""},
{""country_code"":""TR"",""country_name"":""Turkey""},
{""country_code"":""TM"",""country_name"":""Turkmenistan""},
{""country_code"":""TV"",""country_name"":""Tuvalu""},
{""country_code"":""UG"",""country_name"":""Uganda""},
{""country_code"":""AE"",""country_name"":""United Arab Emirates""},
{""country_code"":""GB"",""country_name"":""United Kingdom""},
{""country_code"":""US"",""country_name"":""USA""},
{""country_code"":""UY"",""country_name"":""Uruguay""},
{""country_code"":""VI"",""country_name"":""US Virgin Islands""},
{""country_code"":""UZ"",""country_name"":""Uzbekistan""},
{""country_code"":""VU"",""country_name"":""Vanuatu""},
{""country_code"":""VE"",""country_name"":""Venezuela""},
{""country_code"":""VN"",""country_name"":""Vietnam""},
{""country_code"":""WF"",""country_name"":""Wallis and Futuna""},
{""country_code"":""EH"",""country_name"":""Western Sahara""},
{""country_code"":""YE"",""country_name"":""Yemen""},
{""country_code"":""ZM"",""country_name"":""Zambia""},
{""country_code"":""ZW"",""country_name"":""Zimbabwe""},
{""country_code"":""PD"",""country_name"":""Not Stated""},
{""country_code"":""NT"",""country_name"":""No Trade""},
{""country_code"":""PR"",""country_name"":""Puerto Rico""},
{""country_code"":""DI"",""country_name"":""British Overseas""},
{""country_code"":""RWRA"",""country_name"":""United Arab Emirates""},
{""country_code"":""AAI"",""country_name"":""United Arab Emirates""},
{""country_code"":""AAE"",""country_name"":""United Arab Emirates""},
{""country_code"":""BEPA"",""country_name"":""United Arab Emirates""},
{""country_code"":""NPN"",""country_name"":""United Arab Emirates""},
{""country_code"":""FU"",""country_name"":""Korea”US Military""},
{""country_code"":""AMWH"",""country_name"":""United Arab Emirates""},
{""country_code"":""XR"",""country_name"":""Unknown""}]";


            // The JSON text is parsed again on every call, so each lookup costs a full
            // deserialisation of the list.
            List<CountryModel> veri = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CountryModel>>(streamReader);
            // Both sides are trimmed and lowered with the same culture, so matching ignores case.
            // A null countryCode throws NullReferenceException here because Trim is called on it
            // directly. FirstOrDefault makes the first matching entry win.
            var populatedCountry = veri.Where(c => c.country_code.ToLower().Trim() == countryCode.Trim().ToLower()).FirstOrDefault();
            if (populatedCountry != null)
            {
                result = populatedCountry.country_name;
            }
            return result;
        }
        /// <summary>
        /// Same lookup as GetCountryName but returns Turkish names from its own table. The entries
        /// differ from the English table, so a code may resolve in one and fall back to the input
        /// in the other.
        /// </summary>
        public static string GetCountryNameTr(this string countryCode)
        {
            // Unmatched codes, including null, are returned as given.
            string result = countryCode;

            // Same JSON shape as the English table. Repeated codes again resolve to their first
            // occurrence.
            string streamReader = @"[{""country_code"":""AF"",""country_name"":""Afganistan""},
{""country_code"":""AL"",""country_name"":""Arnavutluk""},
{""country_code"":""DZ"",""country_name"":""Cezayir""},
{""country_code"":""AS"",""country_name"":""Amerikan Samoası""},
{""country_code"":""AD"",""country_name"":""Andorra""},
{""country_code"":""AO"",""country_name"":""Angola""},
{""country_code"":""AI"",""country_name"":""Angiulla""},
{""country_code"":""AG"",""country_name"":""Antigua ve Barbuda""},
{""country_code"":""AR"",""country_name"":""Arjantin""},
{""country_code"":""AM"",""country_name"":""Ermenistan""},
{""country_code"":""AW"",""country_name"":""Aruba""},
{""country_code"":""AU"",""country_name"":""Avusturalya""},
{""country_code"":""AT"",""country_name"":""Avusturya""},
{""country_code"":""AZ"",""country_name"":""Azerbaycan""},
{""country_code"":""BH"",""country_name"":""Bahreyn""},
{""country_code"":""BD"",""country_name"":""Bangladeş""},
{""country_code"":""BB"",""country_name"":""Barbados""},
{""country_code"":""BY"",""country_name"":""Beyaz Rusya""},
{""country_code"":""BE"",""country_name"":""Belçika""},
{""country_code"":""BZ"",""country_name"":""Belize""},
{""country_code"":""BJ"",""country_name"":""Benin""},
{""country_code"":""BM"",""country_name"":""Bermuda""},
{""country_code"":""BT"",""country_name"":""Butan""},
{""country_code"":""BO"",""country_name"":""Bolivya""},
{""country_code"":""BA"",""country_name"":""Bosna ve Hersek""},
{""country_code"":""BW"",""country_name"":""Botsvana""},
{""country_code"":""BR"",""country_name"":""Brezilya""},
{""country_code"":""VG"",""country_name"":""Virjin Adaları (Britanya)""},
{""country_code"":""BN"",""country_name"":""Brunei""},
{""country_code"":""BG"",""country_name"":""Bulgaristan""},
{""country_code"":""BF"",""country_name"":""Burkina Faso""},
{""country_code"":""BI"",""country_name"":""Burundi""},
{""country_code"":""KH"",""country_name"":""Kamboçya""},
{""country_code"":""CM"",""country_name"":""Kamerun""},
{""country_code"":""CA"",""country_name"":""Kanada""},
{""country_code"":""CV"",""country_name"":""Cape Verde""},
{""country_code"":""KY"",""country_name"":""Cayman Adaları""},
{""country_code"":""CF"",""country_name"":""Orta Afrika Cumhuriyeti""},
{""country_code"":""TD"",""country_name"":""Çad""},
{""country_code"":""CL"",""country_name"":""Şili""},
{""country_code"":""CN"",""country_name"":""Çin""},
{""country_code"":""CO"",""country_name"":""Kolombiya""},
{""country_code"":""KM"",""country_name"":""Komoro Adaları""},
{""country_code"":""CK"",""country_name"":""Cook Adaları""},
{""country_code"":""CR"",""country_name"":""Kosta Rika""},
{""country_code"":""CI"",""country_name"":""Fildişi Sahili""},
{""country_code"":""HR"",""country_name"":""Hırvatistan""},
{""country_code"":""CU"",""country_name"":""Küba""},
{""country_code"":""CW"",""country_name"":""Curaçao""},
{""country_code"":""CY"",""country_name"":""Kıbrıs Rum Kesimi""},
{""country_code"":""CZ"",""country_name"":""Çek Cumhuriyeti""},
{""country_code"":""CD"",""country_name"":""Kongo Demokratik Cumhuriyeti""},
{""country_code"":""DK"",""country_name"":""Danimarka""},
{""country_code"":""DJ"",""country_name"":""Cibuti""},
{""country_code"":""DM"",""country_name"":""Commonwealth of Dominica""},
{""country_code"":""DO"",""country_name"":""Dominik Cumhuriyeti""},
{""country_code"":""EC"",""country_name"":""Ekvador""},
{""country_code"":""EG"",""country_name"":""Mısır""},
{""country_code"":""SV"",""country_name"":""El Salvador""},
{""country_code"":""GQ"",""country_name"":""Ekvator Ginesi""},
{""country_code"":""ER"",""country_name"":""Eritre""},
{""country_code"":""EE"",""country_name"":""Estonya""},
{""country_code"":""ET"",""country_name"":""Etiyopya""},
{""country_code"":""FK"",""country_name"":""Falkland (Malvinas) Adaları""},
{""country_code"":""FO"",""country_name"":""Faroe Adaları""},
{""country_code"":""FM"",""country_name"":""Mikronezya Federal Devletleri""},
{""country_code"":""FJ"",""country_name"":""Fiji""},
{""country_code"":""FI"",""country_name"":""Finlandiya""},
{""country_code"":""FR"",""country_name"":""Fransa""},
{""country_code"":""PF"",""country_name"":""Fransız Polinezyası""},
{""country_code"":""GA"",""country_name"":""Gabon""},
{""country_code"":""GM"",""country_name"":""Gambiya""},
{""country_code"":""GE"",""country_name"":""Gürcistan""},
{""country_code"":""DE"",""country_name"":""Almanya""},
{""country_code"":""GH"",""country_name"":""Gana""},
{""country_code"":""GI"",""country_name"":""Cebelitarık""},
{""country_code"":""GR"",""country_name"":""Yunanistan""},
{""country_code"":""GL"",""country_name"":""Grönland""},
{""country_code"":""GD"",""country_name"":""Grenada""},
{""country_code"":""GU"",""country_name"":""Guam""},
{""country_code"":""GT"",""country_name"":""Guatemala""},
{""country_code"":""GG"",""country_name"":""Guernsey""},
{""country_code"":""GN"",""country_name"":""Gine""},
{""country_code"":""GW"",""country_name"":""Gine-Bissau""},
{""country_code"":""GY"",""country_name"":""Guyana""},
{""country_code"":""HT"",""country_name"":""Haiti""},
{""country_code"":""VA"",""country_name"":""Vatikan Şehri""},
{""country_code"":""HN"",""country_name"":""Honduras""},
{""country_code"":""HK"",""country_name"":""Hong Kong""},
{""country_code"":""HU"",""country_name"":""Macaristan""},
{""country_code"":""IS"",""country_name"":""İzlanda""},
{""country_code"":""IN"",""country_name"":""Hindistan""},
{""country_code"":""ID"",""country_name"":""Endonezya""},
{""country_code"":""IR"",""country_name"":""İran""},
{""country_code"":""IQ"",""country_name"":""Irak""},
{""country_code"":""IE"",""country_name"":""İrlanda""},
{""country_code"":""IM"",""country_name"":""Man Adası""},
{""country_code"":""IL"",""country_name"":""İsrail""},
{""country_code"":""IT"",""country_name"":""İtalya""},
{""country_code"":""JM"",""country_name"":""Jamaika""},
{""country_code"":""JP"",""country_name"":""Japonya""},
{""country_code"":""JE"",""country_name"":""Jersey""},
{""country_code"":""JO"",""country_name"":""Ürdün""},
{""country_code"":""KZ"",""country_name"":""Kazakistan""},
{""country_code"":""KE"",""country_name"":""Kenya""},
{""country_code"":""KI"",""country_name"":""Kiribati""},
{""country_code"":""KW"",""country_name"":""Kuveyt""},
{""country_code"":""KG"",""country_name"":""Kırgızistan""},
{""country_code"":""LA"",""country_name"":""Laos""},
{""country_code"":""LV"",""country_name"":""Letonya""},
{""country_code"":""LB"",""country_name"":""Lübnan""},
{""country_code"":""LR"",""country_name"":""Liberya""},
{""country_code"":""LY"",""country_name"":""Libya""},
{""country_code"":""LI"",""country_name"":""Lihtenştayn""},
{""country_code"":""LT"",""country_name"":""Litvanya""},
{""country_code"":""LU"",""country_name"":""Lüksemburg""},
{""country_code"":""MO"",""country_name"":""Makao S.A.R.""},
{""country_code"":""MG"",""country_name"":""Madagaskar""},
{""country_code"":""MW"",""country_name"":""Malawi""},
{""country_code"":""MY"",""country_name"":""Malezya""},
{""country_code"":""MV"",""country_name"":""Maldivler""},
{""country_code"":""ML"",""country_name"":""Mali""},
{""country_code"":""MT"",""country_name"":""Malta""},
{""country_code"":""MH"",""country_name"":""Marshall Adaları""},
{""country_code"":""MR"",""country_name"":""Moritanya""},
{""country_code"":""MU"",""country_name"":""Mauritius""},
{""country_code"":""MX"",""country_name"":""Meksika""},
{""country_code"":""MD"",""country_name"":""Moldova""},
{""country_code"":""MC"",""country_name"":""Monako""},
{""country_code"":""MN"",""country_name"":""Moğolistan""},
{""country_code"":""ME"",""country_name"":""Karadağ""},
{""country_code"":""MS"",""country_name"":""Montserrat""},
{""country_code"":""MA"",""country_name"":""Fas""},
{""country_code"":""MZ"",""country_name"":""Mozambik""},
{""country_code"":""MM"",""country_name"":""Myanmar""},
{""country_code"":""NA"",""country_name"":""Namibya""},
{""country_code"":""NP"",""country_name"":""Nepal""},
{""country_code"":""NL"",""country_name"":""Hollanda""},
{""country_code"":""NC"",""country_name"":""Yeni Kaledonya""},
{""country_code"":""NZ"",""country_name"":""Yeni Zelanda""},
{""country_code"":""NI"",""country_name"":""Nikaragua""},
{""country_code"":""NE"",""country_name"":""Niger""},
{""country_code"":""NG"",""country_name"":""Nijerya""},
{""country_code"":""NU"",""country_name"":""Niue""},
{""country_code"":""NF"",""country_name"":""Norfolk Adası""},
{""country_code"":""KP"",""country_name"":""Kuzey Kore""},
{""country_code"":""MP"",""country_name"":""Kuzey Mariana Adaları""},
{""country_code"":""NO"",""country_name"":""Norveç""},
{""country_code"":""OM"",""country_name"":""Umman""},
{""country_code"":""PK"",""country_name"":""Pakistan""},
{""country_code"":""PS"",""country_name"":""Filistin""},
{""country_code"":""PA"",""country_name"":""Panama""},
{""country_code"":""PG"",""country_name"":""Papua Yeni Gine""},
{""country_code"":""PW"",""country_name"":""Palau""},
{""country_code"":""PY"",""country_name"":""Paraguay""},
{""country_code"":""PE"",""country_name"":""Peru""},
{""country_code"":""PH"",""country_name"":""Filipinler""},
{""country_code"":""PL"",""country_name"":""Polonya""},
{""country_code"":""PT"",""country_name"":""Portekiz""},
{""country_code"":""PR"",""country_name"":""Porto Riko""},
{""country_code"":""QA"",""country_name"":""Katar""},
{""country_code"":""XK"",""country_name"":""Kosova""},
{""country_code"":""RO"",""country_name"":""Romanya""},
{""country_code"":""RU"",""country_name"":""Rusya Federasyonu""},
{""country_code"":""RW"",""country_name"":""Ruanda""},
{""country_code"":""SH"",""country_name"":""Saint Helena""},
{""country_code"":""KN"",""country_name"":""St. Christopher (St. Kitts) ve Nevis""},
{""country_code"":""LC"",""country_name"":""Saint Lucia""},
{""country_code"":""PM"",""country_name"":""Saint Pierre ve Miquelon""},
{""country_code"":""VC"",""country_name"":""Saint Vincent ve Grenadinler""},
{""country_code"":""SM"",""country_name"":""San Marino""},
{""country_code"":""ST"",""country_name"":""Sao Tome ve Principe""},
{""country_code"":""SA"",""country_name"":""Suudi Arabistan""},
{""country_code"":""SN"",""country_name"":""Senegal""},
{""country_code"":""XE"",""country_name"":""Sırbistan""},
{""country_code"":""SC"",""country_name"":""Seyşeller""},
{""country_code"":""SL"",""country_name"":""Sierra Leone""},
{""country_code"":""SG"",""country_name"":""Singapur""},
{""country_code"":""SK"",""country_name"":""Slovakya""},
{""country_code"":""SI"",""country_name"":""Slovenya""},
{""country_code"":""SB"",""country_name"":""Solomon Adaları""},
{""country_code"":""SO"",""country_name"":""Somali""},
{""country_code"":""ZA"",""country_name"":""Güney Afrika""},
{""country_code"":""KR"",""country_name"":""Güney Kore""},
{""country_code"":""SS"",""country_name"":""Güney Sudan""},
{""country_code"":""ES"",""country_name"":""İspanya""},
{""country_code"":""LK"",""country_name"":""Sri Lanka""},
{""country_code"":""SD"",""country_name"":""Sudan""},
{""country_code"":""SR"",""country_name"":""Surinam""},
{""country_code"":""SZ"",""country_name"":""Svaziland""},
{""country_code"":""SE"",""country_name"":""İsveç""},
{""country_code"":""CH"",""country_name"":""İsviçre""},
{""country_code"":""SY"",""country_name"":""Suriye""},
{""country_code"":""TW"",""country_name"":""Tayvan (Çin)""},
{""country_code"":""TJ"",""country_name"":""Tacikistan""},
{""country_code"":""TZ"",""country_name"":""Tanzanya""},
{""country_code"":""TH"",""country_name"":""Tayland""},
{""country_code"":""TL"",""country_name"":""Doğu Timor""},
{""country_code"":""TL"",""country_name"":""Tokelau""},
{""country_code"":""TO"",""country_name"":""Tonga""},
{""country_code"":""TN"",""country_name"":""Tunus""},
{""country_code"":""TR"",""country_name"":""Türkiye""},
{""country_code"":""TM"",""country_name"":""Türkmenistan""},
{""country_code"":""TV"",""country_name"":""Tuvalu""},
{""country_code"":""UG"",""country_name"":""Uganda""},
{""country_code"":""AE"",""country_name"":""Birleşik Arap Emirlikleri (BAE)""},
{""country_code"":""GB"",""country_name"":""Birleşik Krallık""},
{""country_code"":""US"",""country_name"":""Amerika Birleşik Devletleri (ABD)""},
{""country_code"":""UY"",""country_name"":""Uruguay""},
{""country_code"":""UZ"",""country_name"":""Özbekistan""},
{""country_code"":""VU"",""country_name"":""Vanuatu""},
{""country_code"":""VE"",""country_name"":""Venezuela""},
{""country_code"":""VN"",""country_name"":""Vietnam""},
{""country_code"":""EH"",""country_name"":""Batı Sahra""},
{""country_code"":""YE"",""country_name"":""Yemen""},
{""country_code"":""ZM"",""country_name"":""Zambiya""},
{""country_code"":""PD"",""country_name"":""Belirtilmemiş""},
{""country_code"":""NT"",""country_name"":""Ticaret yok""},
{""country_code"":""RWRA"",""country_name"":""Birleşik Arap Emirlikleri (BAE)""},
{""country_code"":""AAI"",""country_name"":""Birleşik Arap Emirlikleri (BAE)""},
{""country_code"":""AAE"",""country_name"":""Birleşik Arap Emirlikleri (BAE)""},
{""country_code"":""BEPA"",""country_name"":""Birleşik Arap Emirlikleri (BAE)""},
{""country_code"":""NPN"",""country_name"":""Birleşik Arap Emirlikleri (BAE)""},
{""country_code"":""FU"",""country_name"":""Kore/A.B.D./Askeri""},
{""country_code"":""AMWH"",""country_name"":""Birleşik Arap Emirlikleri (BAE)""},
{""country_code"":""XR"",""country_name"":""Bilinmeyen""},
{""country_code"":""PR"",""country_name"":""Porto Riko""},
{""country_code"":""DI"",""country_name"":""Britanya Denizaşırı Toprakları""},
{""country_code"":""WS"",""country_name"":""Samoa""}]";


            List<CountryModel> veri = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CountryModel>>(streamReader);
            // The null-conditional on countryCode makes a null input compare unequal to every
            // entry instead of throwing, so null yields null. The ?. after Where has no effect,
            // because Where never returns null.
            var populatedCountry = veri.Where(c => c.country_code.ToLower().Trim() == countryCode?.ToLower().Trim())?.FirstOrDefault();
            if (populatedCountry != null)
            {
                result = populatedCountry.country_name;
            }
            return result;
        }
        /// <summary>
        /// /Get ne kadar nasıl getiriyorsa
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static T JsonConvertClone<T>(this T source)
        {
            // Deep-copies by serialising to JSON and reading back with default Json.NET settings.
            // Only members Json.NET writes by default survive, and objects shared inside the graph
            // become separate copies. A reference loop makes serialisation throw, and a null
            // source comes back as null.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }


        /// <summary>
        /// Returns a random password of a specified length.
        /// Specify which character classes you want to include.
        /// </summary>
        /// <param name="includeLowercase">Indicates whether lowercase characters should be included in the password; true to include lowercase characters; otherwise, false.</param>
        /// <param name="includeUppercase">Indcates whether uppercase characters should be included in the password; true to include uppercase characters; otherwise, false.</param>
        /// <param name="includeNumeric">Indicates whether numeric characters should be included in the password; true to include numeric characters; otherwise, false.</param>
        /// <param name="includeSpecial">Indicates whether special characters should be included in the password; true to include special characters; otherwise, false.</param>
        /// <param name="includeSpaces">Indicates whether space characters should be included in the password; true to include space characters; otherwise, false.</param>
        /// <param name="lengthOfPassword">The length of the password to generate.</param>
        /// <returns></returns>
        public static string GeneratePassword(bool includeLowercase, bool includeUppercase, bool includeNumeric, bool includeSpecial, bool includeSpaces, int lengthOfPassword)
        {
            // An out-of-range length returns a Turkish error message instead of throwing. Callers
            // must check for that text, because it is an ordinary string of the same type as a
            // password.
            if (lengthOfPassword < 8 || lengthOfPassword > 128)
                return "Şifre oluşturulamadı.";

            const string lowercaseCharacters = "abcdefghijklmnopqrstuvwxyz";
            const string uppercaseCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            const string numericCharacters = "0123456789";
            // Verbatim string, so the set is eight characters ending in a single backslash.
            const string specialCharacters = @"!#$%&*@\";
            const string spaceCharacter = " ";

            // Built only from the enabled classes. With all flags false it stays empty, and the
            // first NextRandomIndex call throws ArgumentOutOfRangeException.
            var characterSet = "";

            if (includeLowercase)
                characterSet += lowercaseCharacters;

            if (includeUppercase)
                characterSet += uppercaseCharacters;

            if (includeNumeric)
                characterSet += numericCharacters;

            if (includeSpecial)
                characterSet += specialCharacters;

            if (includeSpaces)
                characterSet += spaceCharacter;

            var password = new char[lengthOfPassword];
            var characterSetLength = characterSet.Length;

            // A cryptographic generator supplies the randomness, and the using block disposes it
            // after the loop.
            using (var random = RandomNumberGenerator.Create())
            {
                for (var characterPosition = 0; characterPosition < lengthOfPassword; characterPosition++)
                {
                    password[characterPosition] = characterSet[NextRandomIndex(random, characterSetLength)];

                    // The check starts at index 3, so the first three characters can all be the
                    // same; from then on, a third identical character in a row is not kept.
                    var moreThanTwoIdenticalInARow =
                        characterPosition > 2
                        && password[characterPosition] == password[characterPosition - 1]
                        && password[characterPosition - 1] == password[characterPosition - 2];

                    // Stepping the index back makes the loop draw that position again, so the run
                    // is replaced rather than shortened.
                    if (moreThanTwoIdenticalInARow)
                        characterPosition--;
                }
            }

            // Joining with a null separator concatenates the characters into one string of exactly
            // lengthOfPassword characters.
            return string.Join(null, password);
        }

        /// <summary>
        /// Returns a uniform index in [0, upperBound) from a cryptographic generator, using
        /// rejection sampling so that no index is favoured by the modulo.
        /// </summary>
        static int NextRandomIndex(RandomNumberGenerator random, int upperBound)
        {
            if (upperBound <= 0)
                throw new ArgumentOutOfRangeException(nameof(upperBound));

            byte[] buffer = new byte[4];
            // limit is the largest multiple of upperBound that fits in a uint. Example: for 10,
            // uint.MaxValue % 10 is 5, so limit is 4294967290, and values 0 through 4294967289
            // fall evenly into ten groups.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)upperBound);
            uint value;
            // Draws of limit or more would skew the modulo toward small indexes, so they are
            // thrown away and drawn again. At most upperBound - 1 of the 2^32 values are rejected,
            // so retries are rare.
            do
            {
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);
            return (int)(value % (uint)upperBound);
        }


        /// <summary>
        /// Verifies that a string is in valid password format.
        /// </summary>
        /// <param name="includeLowercase">Indicates whether lowercase characters should be included in the password; true to include lowercase characters; otherwise, false.</param>
        /// <param name="includeUppercase">Indcates whether uppercase characters should be included in the password; true to include uppercase characters; otherwise, false.</param>
        /// <param name="includeNumeric">Indicates whether numeric characters should be included in the password; true to include numeric characters; otherwise, false.</param>
        /// <param name="includeSpecial">Indicates whether special characters should be included in the password; true to include special characters; otherwise, false.</param>
        /// <param name="includeSpaces">Indicates whether space characters should be included in the password; true to include space characters; otherwise, false.</param>
        /// <param name="password">The password (or any string) to verify</param>
        /// <returns>true if password meets criteria; otherwise false</returns>
        public static bool PasswordIsValid(bool includeLowercase, bool includeUppercase, bool includeNumeric, bool includeSpecial, bool includeSpaces, string password)
        {
            // Each enabled class needs at least one matching character, and a disabled class is
            // neither required nor forbidden. Length is not checked. With every flag false, any
            // string, even empty, is valid. A null password throws from Regex.IsMatch as soon as
            // one flag is true.
            var lowercaseIsValid = !includeLowercase || (includeLowercase && Regex.IsMatch(password, @"(?=.*[a-z]).{1,}"));
            var uppercaseIsValid = !includeUppercase || (includeUppercase && Regex.IsMatch(password, @"(?=.*[A-Z]).{1,}"));
            var numericIsValid = !includeNumeric || (includeNumeric && Regex.IsMatch(password, @"(?=.*[\d]).{1,}"));
            // This check counts only !@#$%^&* as special. A backslash, which GeneratePassword can
            // produce, does not satisfy it, while '^', which GeneratePassword never produces,
            // does.
            var specialIsValid = !includeSpecial || (includeSpecial && Regex.IsMatch(password, @"(?=.*[!@#$%^&*]).{1,}"));
            var spacesIsValid = !includeSpaces || (includeSpaces && Regex.IsMatch(password, @"(?=.*[ ]).{1,}"));

            return lowercaseIsValid && uppercaseIsValid && numericIsValid && specialIsValid && spacesIsValid;
        }

    
        /// <summary>
        /// Opens the URL with the executable chosen from the current user's default http handler.
        /// It blocks only for process start, not until the browser closes.
        /// </summary>
        public static void launchBrowser(string url)
        {
            // Default executable name, used when the registry key or ProgId value is missing or
            // the ProgId matches none of the checks below.
            string browser = "iexplore";
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\shell\Associations\UrlAssociations\http\UserChoice"))
            {
                if (key != null)
                {
                    Object o = key.GetValue("ProgId");
                    if (o != null)
                    {
                        // The ProgId is lowered and matched by substring in the order below, and
                        // the first match picks the executable. One branch maps to the same
                        // executable name as another.
                        if (o.ToString().ToLower().Contains("firefox"))
                        {
                            browser = "firefox";
                        }
                       else if (o.ToString().ToLower().Contains("chrome"))
                        {
                            browser = "chrome";
                        }
                      else  if (o.ToString().ToLower().Contains("ie.http"))
                        {
                            browser = "iexplore";
                        }
                      else  if (o.ToString().ToLower().Contains("safari"))
                        {
                            browser = "chrome";
                        }
                     
                        
                    }
                }
            }

            // The URL is passed as the command-line argument of the chosen executable.
            // Process.Start throws Win32Exception when that executable cannot be found.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(browser, url));
        }
    }
}
