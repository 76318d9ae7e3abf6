/*
 * Copies reference lists from a remote product service into the local database, and records a
 * status for option mappings. Each CaldereltanAl_ method builds a client through
 * CalderelClientHeaderHelper and fetches one list. It then writes that list with a matching
 * _Upsert helper, and some methods clear the table first. On an exception, all of them follow the
 * same pattern. A missing-table error shows a warning dialog, certain errors sleep and call the
 * method again unless a Sync_Table row shows a recent update, and anything else goes to
 * ErrorLogger. SetSecenekEslestirmeDurumu stands apart: it runs ordered checks on one option and
 * writes the chosen icon and text with a single UPDATE.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Uye;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {

        #region [ GALLEDEX ]

       

        /// <summary>
        /// Replaces the local CalderelEkSecenekTipi rows with the service list. guncellemeyeZorla
        /// only matters when the call fails, where true sends any non-missing-table error to the
        /// retry path whatever its message says.
        /// </summary>
        public static void CaldereltanAl_EkSecenekTipi(bool guncellemeyeZorla = false)
        {
            // The client is built before the try, so an exception while building it reaches the
            // caller and never gets to the retry logic below.
            var client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

            try
            {
                // A null response leaves the local table as it was. Only a non-null list leads to
                // the DELETE followed by the upsert.
                var liste = client.SelectEkSecenekGrup(Statik.YetkiKodu, Statik.SiteDili,0);
                if (liste != null)
                {

                    //Herşeyi sil
                    var a = SqlExec("DELETE FROM CalderelEkSecenekTipi");
                    //Yenilerini ekle
                    var b = EkSecenekTipi_Upsert(liste);
                }
            }
            catch (Exception exp)
            {
                // Errors are told apart only by substrings of the exception message, so changes to
                // the service or database wording change which branch runs.
                if (exp.Message.ToString().Contains("no such table:"))
                {
                    MessageBox.Show("Yapmış olduğunuz güncelleme ile uygulama üzerinde bazı değişiklper oldu.\n\nKurulumu tekrarlamak gerkebilir. En kısa zamanda iletişime geçiniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    if (guncellemeyeZorla || (SelectCalderelEksecenekTipi(0, true).Count == 0 && exp.Message.Contains("SECRET_KEY_NOT_VERIFIED") || exp.Message.Contains("Güvenlik kapısında")))
                {
                    // Reaching here means the condition above held. Because && binds tighter than
                    // ||, it reads as: forced, or (no local rows and SECRET_KEY_NOT_VERIFIED), or
                    // any message containing the security-gate text. A message containing
                    // AppThreshold is split on '|' and element 1 is read as seconds, so
                    // "AppThreshold|30" waits 30 seconds, while the default pair waits 20.
                    var xx = exp.Message.Contains("AppThreshold") ? exp.Message.Split('|').ToArray() : new string[2] { "Güvenlik kapısında", "20" };

                    try
                    {
                        // This check sits inside the try, so a failure while reading the Product
                        // sync row falls to the two-minute path. Example: a last update at 10:00
                        // with the time now 12:30 is later than 08:30, so the method returns
                        // without retrying.
                        var son = SelectSync_Table(MarketPlace.Model.C.SyncEnum.Product.ToString()).FirstOrDefault();
                        if (son != null)
                        {
                            if (son.SonGuncellemeTarihi > DateTime.Now.AddHours(-4))
                                return;
                        }
                        // Thread.Sleep blocks the calling thread for the whole wait. A missing
                        // element 1 or a non-numeric value makes the index or Convert.ToInt32
                        // throw, which sends control to the catch below. The retry passes false,
                        // and each nested call applies the same rules again.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32(xx[1])));//CALDEREL FRENLEDİ
                        CaldereltanAl_EkSecenekTipi(false);
                    }
                    catch
                    {
                        // Also reached when the recursive call itself throws, for example from
                        // building its client outside its own try. An exception from this second
                        // call is not caught here and reaches the caller.
                        System.Threading.Thread.Sleep(TimeSpan.FromMinutes(2));//CALDEREL FRENLEDİ
                        CaldereltanAl_EkSecenekTipi(false);
                    }
                }
                else
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "CaldereltanAl_EkSecenekTipi",
                        IsError = true,
                        ErrorException = exp,
                        Message = "CaldereltanAl_EkSecenekTipi #"
                    });
            }
        }
        /// <summary>
        /// Same flow as CaldereltanAl_EkSecenekTipi, but for CalderelEkSecenekDeger rows.
        /// </summary>
        public static void CaldereltanAl_EkSecenekDeger(bool guncellemeyeZorla = false)
        {
            var client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

            try
            {
                var liste = client.SelectEkSecenekDeger(Statik.YetkiKodu, 0, Statik.SiteDili,0);
                if (liste != null)
                {

                    //Herşeyi sil
                    var a = SqlExec("DELETE FROM CalderelEkSecenekDeger");
                    //Yenilerini ekle
                    var b = EkSecenekDeger_Upsert(liste);
                }
            }
            catch (Exception exp)
            {
                if (exp.Message.ToString().Contains("no such table:"))
                {
                    MessageBox.Show("Yapmış olduğunuz güncelleme ile uygulama üzerinde bazı değişiklper oldu.\n\nKurulumu tekrarlamak gerkebilir. En kısa zamanda iletişime geçiniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    if (guncellemeyeZorla || ( SelectCalderelEksecenekDeger(0,0, true).Count == 0 && exp.Message.Contains("SECRET_KEY_NOT_VERIFIED") || exp.Message.Contains("Güvenlik kapısında")))
                {
                    // Unlike the option-type loader, this sync check runs outside the inner try,
                    // so an exception here leaves the catch block and reaches the caller.
                    var son = SelectSync_Table(MarketPlace.Model.C.SyncEnum.Product.ToString()).FirstOrDefault();
                    if (son != null)
                    {
                        if (son.SonGuncellemeTarihi > DateTime.Now.AddHours(-4))
                            return;
                    }
                    try
                    {
                        // The threshold parsing sits inside the try here, so a malformed
                        // AppThreshold message leads to the two-minute wait.
                        var xx = exp.Message.Contains("AppThreshold") ? exp.Message.Split('|').ToArray() : new string[2] { "Güvenlik kapısında", "20" };
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32(xx[1])));//CALDEREL FRENLEDİ
                        CaldereltanAl_EkSecenekDeger(false);
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(TimeSpan.FromMinutes(2));//CALDEREL FRENLEDİ
                        CaldereltanAl_EkSecenekDeger(false);
                    }
                }
                else
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "CaldereltanAl_EkSecenekDeger",
                        IsError = true,
                        ErrorException = exp,
                        Message = "CaldereltanAl_EkSecenekTipi #"
                    });
            }
        }

        /// <summary>
        /// Unlike the option and supplier loaders, no DELETE runs before Marka_Upsert, so the
        /// upsert alone decides what happens to existing brand rows.
        /// </summary>
        public static void CaldereltanAl_Markalar(bool guncellemeyeZorla = false)
        {
            var client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

            try
            {
                // Each service item is cast to CalderelMarka. If the service returns null,
                // Enumerable.Select throws ArgumentNullException and the catch block handles it.
                var liste = client.SelectMarka(Statik.YetkiKodu, 0, 0).Select(p => (CalderelMarka)p).ToList();
                if (liste != null)
                {
                    //Yenilerini ekle
                    var b = Marka_Upsert(liste);
                }
            }
            catch (Exception exp)
            {
                if (exp.Message.ToString().Contains("no such table:"))
                {
                    var a = MessageBox.Show("Yapmış olduğunuz güncelleme ile uygulama üzerinde bazı değişiklper oldu.\n\nKurulumu tekrarlamak gerkebilir. En kısa zamanda iletişime geçiniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    if (guncellemeyeZorla || ( SelectCalderelMarka(0, 0,"").Count == 0 && exp.Message.Contains("SECRET_KEY_NOT_VERIFIED") || exp.Message.Contains("Güvenlik kapısında")))
                {
                    // The sync row is looked up by the fixed key calderel_marka rather than a
                    // SyncEnum name, with the same four-hour window.
                    var son = SelectSync_Table("calderel_marka").FirstOrDefault();
                    if (son != null)
                    {
                        if (son.SonGuncellemeTarihi > DateTime.Now.AddHours(-4))
                            return;
                    }
                    try
                    {
                        var xx = exp.Message.Contains("AppThreshold") ? exp.Message.Split('|').ToArray() : new string[2] { "Güvenlik kapısında", "20" };
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32(xx[1])));//CALDEREL FRENLEDİ
                        CaldereltanAl_Markalar(false);
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(TimeSpan.FromMinutes(2));//CALDEREL FRENLEDİ
                        CaldereltanAl_Markalar(false);
                    }
                }
                else
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "CaldereltanAl_Markalar",
                        IsError = true,
                        ErrorException = exp,
                        Message = "CaldereltanAl_Markalar #"
                    });
            }
        }

        /// <summary>
        /// Clears the table named by Tedarikci.TableName, then upserts the service list. The
        /// failure path has no sync-table check, so every error that meets the condition leads to a
        /// sleep and a retry.
        /// </summary>
        public static void CaldereltanAl_Tedarikciler(bool guncellemeyeZorla = false)
        {
            var client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

            try
            {
                // A null response skips both the delete and the upsert.
                var liste = client.SelectTedarikci(Statik.YetkiKodu, 0, 0);
                if (liste != null)
                {

                    //Herşeyi sil
                    var a = SqlExec("DELETE FROM " + MarketPlace.Calderel.Urun.Tedarikci.TableName);
                    //Yenilerini ekle
                    var b = Tedarikci_Upsert(liste);
                }
            }
            catch (Exception exp)
            {
                if (exp.Message.ToString().Contains("no such table:"))
                {
                    MessageBox.Show("Yapmış olduğunuz güncelleme ile uygulama üzerinde bazı değişiklper oldu.\n\nKurulumu tekrarlamak gerkebilir. En kısa zamanda iletişime geçiniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    if (guncellemeyeZorla || (SelectCalderelTedarikci(0, 0).Count == 0 && exp.Message.Contains("SECRET_KEY_NOT_VERIFIED") || exp.Message.Contains("Güvenlik kapısında")))
                {
                    var xx = exp.Message.Contains("AppThreshold") ? exp.Message.Split('|').ToArray() : new string[2] { "Güvenlik kapısında", "20" };

                    try
                    {
                        // For example, a message "AppThreshold|45" waits 45 seconds before the
                        // recursive call.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32(xx[1])));//CALDEREL FRENLEDİ
                        CaldereltanAl_Tedarikciler(false);
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(TimeSpan.FromMinutes(2));//CALDEREL FRENLEDİ
                        CaldereltanAl_Tedarikciler(false);
                    }
                }
                else
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "CaldereltanAl_Tedarikciler",
                        IsError = true,
                        ErrorException = exp,
                        Message = "CaldereltanAl_Tedarikciler #"
                    });
            }
        }

        /// <summary>
        /// Upserts categories without deleting first, and uses a one-hour window on the Category
        /// sync row instead of four hours.
        /// </summary>
        public static void CaldereltanAl_Kategoriler(bool guncellemeyeZorla = false)
        {
            var client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

            try
            {
                var liste = client.SelectKategori(Statik.YetkiKodu, 0, Statik.SiteDili);
                if (liste != null)
                {

                    //Güvenli Insert
                    bool id = Kategori_Upsert(liste);
                }
            }
            catch (Exception exp)
            {
                if (exp.Message.ToString().Contains("no such table:"))
                {
                    MessageBox.Show("Yapmış olduğunuz güncelleme ile uygulama üzerinde bazı değişiklper oldu.\n\nKurulumu tekrarlamak gerkebilir. En kısa zamanda iletişime geçiniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                 if (guncellemeyeZorla || (SelectCalderelKategori(0,-1, 0).Count == 0 && exp.Message.Contains("SECRET_KEY_NOT_VERIFIED") || exp.Message.Contains("Güvenlik kapısında")))
                {
                    var son = SelectSync_Table(MarketPlace.Model.C.SyncEnum.Category.ToString()).FirstOrDefault();
                    if (son != null)
                    {
                        // Example: a last update at 11:30 with the time now 12:15 is later than
                        // 11:15, so the method returns and no retry happens.
                        if (son.SonGuncellemeTarihi > DateTime.Now.AddHours(-1))
                            return;
                    }

                    var xx = exp.Message.Contains("AppThreshold") ? exp.Message.Split('|').ToArray() : new string[2] { "Güvenlik kapısında", "20" };

                    try
                    {
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32(xx[1])));//CALDEREL FRENLEDİ
                        CaldereltanAl_Kategoriler(false);
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(TimeSpan.FromMinutes(2));//CALDEREL FRENLEDİ
                        CaldereltanAl_Kategoriler(false);
                    }
                }
                else
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "CaldereltanAl_Kategoriler",
                        IsError = true,
                        ErrorException = exp,
                        Message = "CaldereltanAl_Kategoriler #"
                    });
            }
        }

        /// <summary>
        /// Returns the fetched list only when the first service call succeeds and the result is not
        /// null; otherwise the result is null. guncellemeyeZorla defaults to true, so a call with
        /// no argument retries on any error outside the one-hour window.
        /// </summary>
        public static List<MarketPlace.Calderel.Urun.ParaBirimi> CaldereltanAl_ParaBirimi(bool guncellemeyeZorla = true)
        {
            var client = CalderelClientHeaderHelper.AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());

            try
            {
                var liste = client.SelectParaBirimi(Statik.YetkiKodu, 0);
                if (liste != null)
                {
                    //Güvenli Insert
                    bool id = ParaBirimi_Upsert(liste);
                    return liste;
                }
            }
            catch (Exception exp)
            {
                // A plain if follows the missing-table dialog instead of else, so this error also
                // goes through the retry decision below, which passes when the flag is true.
                if (exp.Message.ToString().Contains("no such table:"))
                {
                    MessageBox.Show("Yapmış olduğunuz güncelleme ile uygulama üzerinde bazı değişiklper oldu.\n\nKurulumu tekrarlamak gerkebilir. En kısa zamanda iletişime geçiniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // No local-row count is consulted here: without the forced flag, either
                // SECRET_KEY_NOT_VERIFIED or the security-gate text is enough.
                if (guncellemeyeZorla || (exp.Message.Contains("SECRET_KEY_NOT_VERIFIED") || exp.Message.Contains("Güvenlik kapısında")))
                {
                    var son = SelectSync_Table(MarketPlace.Model.C.SyncEnum.ParaBirimi.ToString()).FirstOrDefault();
                    if (son != null)
                    {
                        // A recent ParaBirimi sync ends the call with null instead of waiting.
                        if (son.SonGuncellemeTarihi > DateTime.Now.AddHours(-1))
                            return null;
                    }
                    var xx = exp.Message.Contains("AppThreshold") ? exp.Message.Split('|').ToArray() : new string[2] { "Güvenlik kapısında", "20" };
                    try
                    {
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Convert.ToInt32(xx[1])));//CALDEREL FRENLEDİ
                        // The recursive call passes false for the forced flag, so it retries
                        // again only on security-gate errors.
                        var list = CaldereltanAl_ParaBirimi(false);
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(TimeSpan.FromMinutes(2));//CALDEREL FRENLEDİ
                        // The list from this call is not returned either; execution continues to
                        // the null return at the end.
                        CaldereltanAl_ParaBirimi(false);
                    }
                }
                else
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "BL.DBLocal.CaldereltanAl_ParaBirimi()",
                        IsError = true,
                        ErrorException = exp,
                        Message = "CaldereltanAl_ParaBirimi #"
                    });
            }
            // Reached after a null service response and after each catch path that does not return
            // earlier.
            return null;
        }

        #endregion

        /// <summary>
        /// Decides one option mapping's status, either icon 2 with an error text or icon 1 with
        /// Tanımlandı, through checks in a fixed order. degistirildi marks that an earlier check
        /// has already decided, so later checks are skipped. The result is written to the option's
        /// Eslestirmeler_Secenek row, and any exception is logged instead of thrown.
        /// </summary>
        public static void SetSecenekEslestirmeDurumu(Eslestirmeler_Secenek secenek)
        {
            BLEslestirmeDurumu eslestirmeDurumu = new BLEslestirmeDurumu();
            bool degistirildi = false;
            try
            {
                // A required option that is not a real-value field, or any required option on
                // platform type 7, must point at a CalderelID; 0 means it is unmatched.
                if (secenek.Zorunlu && (secenek.CalderelAlanTipi != CalderelAlanTipleri.GercekDeger || secenek.PlatformTipi == 7))
                {
                    // Example: a required SabitDeger option with CalderelID 0 is flagged here on
                    // any platform, while a required GercekDeger option is only checked when
                    // PlatformTipi is 7.
                    if (secenek.CalderelID == 0)
                    {
                        eslestirmeDurumu.EslesmeDurumuAciklama = "Seçenek eşleştirilmediği için hatalı!";
                        eslestirmeDurumu.EslesmeDurumuIkon = 2;
                        degistirildi = true;
                    }

                }

                // Platform types 4 and 5 always settle the status here, error or not, so the
                // value-count check below never runs for them.
                if (!degistirildi)
                    if (secenek.PlatformTipi == 4 || secenek.PlatformTipi == 5)
                    {
                        // c_Color and c_Size must use SabitDeger. For example, a c_Size option of
                        // type GercekDeger gets icon 2 and the explanatory text.
                        if ((secenek.OmniTanim == "c_Color" || secenek.OmniTanim == "c_Size") && secenek.CalderelAlanTipi != CalderelAlanTipleri.SabitDeger)
                        {
                            eslestirmeDurumu.EslesmeDurumuIkon = 2;
                            eslestirmeDurumu.EslesmeDurumuAciklama = (secenek.PlatformTipi == 4 ? "Amazon" : "Amazon") + (" - " + "Renk veya Beden Seçenekleri için Calderel Alanı tipi Sabit Değer seçilmeli ve Eşleştirmede mutlaka bir değer seçilmelidir");
                        }
                        else
                        {
                            eslestirmeDurumu.EslesmeDurumuIkon = 1;
                            eslestirmeDurumu.EslesmeDurumuAciklama = "Tanımlandı";
                        }
                        degistirildi = true;
                    }

                // Calderel Secenekler Calderel ta olduğu için bunlarda hata olamaz!
                if (!degistirildi)
                    if (secenek.PlatformTipi == 1)
                    {
                        // For platform 1, only GercekDeger and SabitDeger settle the status here.
                        // Other field types fall through to the required-value check.
                        if (secenek.CalderelAlanTipi == CalderelAlanTipleri.GercekDeger || secenek.CalderelAlanTipi == CalderelAlanTipleri.SabitDeger)
                        {
                            eslestirmeDurumu.EslesmeDurumuIkon = 1;
                            eslestirmeDurumu.EslesmeDurumuAciklama = "Tanımlandı";
                            degistirildi = true;
                        }
                    }

                if (!degistirildi)
                {
                    if (secenek.Zorunlu == true)
                    {
                        // A required option with no counted value mappings for its SecenekID is an
                        // error. An optional option with none passes to the default below.
                        if (SelectEslestirmeDegerCount(secenek.SecenekID, "", "", false) == 0)
                        {
                            eslestirmeDurumu.EslesmeDurumuAciklama = "Seçenek değerleri eşleştirilmediği için hatalı!";
                            eslestirmeDurumu.EslesmeDurumuIkon = 2;
                            degistirildi = true;
                        }
                    }
                }

                // Default when no earlier check decided, such as an optional option on platform 2.
                if (!degistirildi)
                {
                    eslestirmeDurumu.EslesmeDurumuAciklama = "Tanımlandı";
                    eslestirmeDurumu.EslesmeDurumuIkon = 1;
                }


                // The text is null-coalesced and its single quotes doubled so it forms a valid SQL
                // string literal. The icon and SecenekID are numbers and are concatenated as they
                // are.
                bool eslestirme_SecenekDurum = SqlExec
                                         (
                                             "UPDATE Eslestirmeler_Secenek set"
                                              + " EslesmeDurumu = " + eslestirmeDurumu.EslesmeDurumuIkon
                                              + ",EslesmeDurumuAciklama = '" + (eslestirmeDurumu.EslesmeDurumuAciklama ?? "").Replace("'", "''") + "'"
                                              + "WHERE SecenekID = " + secenek.SecenekID
                                         );
            }
            catch (Exception exp)
            {
                // The log entry carries the platform name obtained by casting PlatformTipi to
                // EntegrasyonTipi for Statik.GetStringValue2.
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    IsError = true,
                    Code = "SetSecenekEslestirmeDurumu",
                    Message = "",
                    ErrorException = exp,
                    //Pazaryeri
                    Pazaryeri = Statik.GetStringValue2((EntegrasyonTipi)secenek.PlatformTipi),
                });
            }
        }

        #region [ CLASSSES ]

        public partial class HBUrunlerGridList
        {
            /// <summary>
            /// Plain auto-properties with no validation. The class is nested in DBLocal, so code
            /// outside refers to it as DBLocal.HBUrunlerGridList.
            /// </summary>
            public int ID { get; set; }
            public string StokKodu { get; set; }
            public string UrunAdi { get; set; }
            public string Barkod { get; set; }
            public string Marka { get; set; }

        }
        #endregion

    }
}
