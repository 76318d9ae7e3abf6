/*
 * Writes lists of catalogue records into a local SQLite database and keeps a zipped copy of the
 * database file. Each *_Upsert method opens its own connection from DBIslemleri.ConnectionString.
 * It writes every item with either an insert or an update, chosen by whether the ID is already
 * stored. It returns false on null input or on any exception, and only after success does it stamp
 * the sync table through SyncTable_SetUpdateDate. The existence checks come from Select* helpers
 * of the same partial class, called either once up front or once per item. SqlExec runs a single
 * statement, and DBYedekle copies the database file into a zip named by weekday and week.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        #region Upsert
        /// <summary>
        /// Replaces or merges technical detail values. With kontrolEtEkle false, the table is
        /// emptied and refilled from tddegerler inside one transaction. With true, the stored rows
        /// are read once and each item is inserted or updated by ID, with no transaction, so each
        /// statement commits on its own. Returns false for null input or any exception. An empty
        /// list succeeds and, in the replace mode, leaves the table empty.
        /// </summary>
        public static bool TeknikDetayDeger_Upsert(List<MarketPlace.Calderel.Urun.TeknikDetayDeger> tddegerler, bool kontrolEtEkle = false)
        {
            // The flag starts true and only turns false through the null branch or the catch
            // below.
            bool DurumHataGetir = true;
            if (tddegerler != null)
            {
                try
                {
                    List<MarketPlace.Calderel.Urun.TeknikDetayDeger> teknikDetayDeger = new List<MarketPlace.Calderel.Urun.TeknikDetayDeger>();
                    if (kontrolEtEkle)
                    {
                        // Loaded before the connection below is opened, so the snapshot holds the
                        // rows as they were before this call. An ID that appears twice in
                        // tddegerler is absent from it both times and takes the insert or replace
                        // path twice, the later item winning.
                        teknikDetayDeger = SelectCalderelTeknikDetayDeger(0, 0, true);
                    }

                    using (System.Data.SQLite.SQLiteConnection baglanti = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        baglanti.Open();
                        using (System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand(baglanti))
                        {
                            if (!kontrolEtEkle)
                            {
                                // The delete runs on its own, outside the transaction opened
                                // below, so it is already committed when the inserts start. If one
                                // of them throws, the catch returns false and the deleted rows are
                                // not brought back.
                                komut.CommandText = "delete from CalderelTeknikTanimDegerleri;";
                                int geri = komut.ExecuteNonQuery();
                                try
                                {
                                    // VACUUM reclaims the space freed by the delete. SQLite
                                    // rejects it inside an open transaction, so it runs before
                                    // BeginTransaction, and any failure here is ignored so the
                                    // refill still proceeds.
                                    komut.CommandText = "vacuum;";
                                    komut.ExecuteNonQuery();
                                }
                                catch { }

                                // Grouping the inserts in one transaction makes them commit
                                // together at Commit. If the loop throws, disposing the
                                // uncommitted transaction rolls all of them back.
                                using (System.Data.SQLite.SQLiteTransaction myTransaction = baglanti.BeginTransaction())
                                {
                                    foreach (MarketPlace.Calderel.Urun.TeknikDetayDeger teknikDetayDegerToProceed in tddegerler)
                                    {
                                        // Because the table was just emptied, insert or replace
                                        // only matters when tddegerler holds the same ID twice:
                                        // the later item's values remain.
                                        komut.CommandText = "insert or replace into CalderelTeknikTanimDegerleri(ID, Tanim, OzellikID) values (@ID, @Tanim, @OzellikID);";
                                        var ID = komut.Parameters.AddWithValue("@ID", teknikDetayDegerToProceed.ID);
                                        var Tanim = komut.Parameters.AddWithValue("@Tanim", teknikDetayDegerToProceed.Tanim);
                                        var OzellikID = komut.Parameters.AddWithValue("@OzellikID", teknikDetayDegerToProceed.OzellikID);

                                        int geri11 = komut.ExecuteNonQuery();
                                        // The command object is reused across iterations, so its
                                        // parameters are cleared after each execution to keep the
                                        // next item from carrying the previous values.
                                        komut.Parameters.Clear();
                                    }
                                    myTransaction.Commit();
                                }
                            }
                            else
                            {
                                foreach (MarketPlace.Calderel.Urun.TeknikDetayDeger teknikDetayDegerToProceed in tddegerler)
                                {
                                    // Chooses the statement by checking the snapshot read above.
                                    // An ID not in it is inserted, and one already there is
                                    // updated in place.
                                    if (!teknikDetayDeger.Any(x => x.ID == teknikDetayDegerToProceed.ID))
                                    {
                                        komut.CommandText = "insert or replace into CalderelTeknikTanimDegerleri(ID, Tanim, OzellikID) values (@ID, @Tanim, @OzellikID);"; //varsa değiştir yoksa ekle
                                        var ID = komut.Parameters.AddWithValue("@ID", teknikDetayDegerToProceed.ID);
                                        var Tanim = komut.Parameters.AddWithValue("@Tanim", teknikDetayDegerToProceed.Tanim);
                                        var OzellikID = komut.Parameters.AddWithValue("@OzellikID", teknikDetayDegerToProceed.OzellikID);

                                        int geri11 = komut.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        komut.CommandText = "update CalderelTeknikTanimDegerleri set Tanim=@Tanim, OzellikID=@OzellikID where ID=@ID";
                                        var ID = komut.Parameters.AddWithValue("@ID", teknikDetayDegerToProceed.ID);
                                        var Tanim = komut.Parameters.AddWithValue("@Tanim", teknikDetayDegerToProceed.Tanim);
                                        var OzellikID = komut.Parameters.AddWithValue("@OzellikID", teknikDetayDegerToProceed.OzellikID);

                                        int geri11 = komut.ExecuteNonQuery();
                                    }
                                }
                            }

                        }
                        baglanti.Close();
                        baglanti.Dispose();
                        DurumHataGetir = true;
                    }
                }
                catch
                {
                    DurumHataGetir = false;
                }
            }
            else
            {
                DurumHataGetir = false;
            }
            // The sync timestamp is written only after a successful run and outside the try, so an
            // exception from SyncTable_SetUpdateDate is not caught by this method.
            if (DurumHataGetir)
                SyncTable_SetUpdateDate(MarketPlace.Model.C.SyncEnum.UyelikBilgileri.ToString(), MarketPlace.Calderel.Urun.TeknikDetayDeger.TableName, true);
            return DurumHataGetir;
        }

        /// <summary>
        /// Writes extra option groups one item at a time on a shared connection. For every item,
        /// SelectCalderelEksecenekTipi(ID, true) is consulted first: no match gives an insert or
        /// replace, and a match gives an update of Tanim. Nothing is deleted and there is no
        /// transaction, so items written before an exception stay written while the method returns
        /// false.
        /// </summary>
        public static bool EkSecenekTipi_Upsert(List<MarketPlace.Calderel.Urun.EkSecenekGrup> liste)
        {
            bool DurumHataGetir = true;
            if (liste != null)
            {
                try
                {
                    using (System.Data.SQLite.SQLiteConnection baglanti = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        baglanti.Open();
                        foreach (MarketPlace.Calderel.Urun.EkSecenekGrup ptoProceed in liste)
                        {
                            // A fresh command per item means its parameters never carry over from
                            // the previous item, so no Parameters.Clear is needed here.
                            using (System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand())
                            {
                                // eklensinW is true when the lookup returns no rows. The lookup
                                // runs once per item, so a list of n items costs n extra queries
                                // on top of the n writes.
                                bool eklensinW = SelectCalderelEksecenekTipi(ptoProceed.ID, true).ToList().Count > 0 ? false : true;
                                komut.Connection = baglanti;
                                if (eklensinW)
                                {
                                    komut.CommandText = "insert or replace into CalderelEkSecenekTipi(ID, Tanim) values (@ID, @Tanim);"; //varsa değiştir yoksa ekle
                                    var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                    var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                    int geri = komut.ExecuteNonQuery();
                                }
                                else
                                {
                                    komut.CommandText = "update CalderelEkSecenekTipi set Tanim=@Tanim where ID=@ID;";
                                    var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                    var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                    int geri = komut.ExecuteNonQuery();
                                }
                            }
                        }
                        baglanti.Close();
                        baglanti.Dispose();
                    }
                    DurumHataGetir = true;
                }
                catch
                {
                    DurumHataGetir = false;
                }
            }
            else
            {
                DurumHataGetir = false;
            }
            if (DurumHataGetir)
                SyncTable_SetUpdateDate(MarketPlace.Model.C.SyncEnum.Product.ToString(), MarketPlace.Calderel.Urun.EkSecenekGrup.TableName, true);
            return DurumHataGetir;
        }
        /// <summary>
        /// Same flow as EkSecenekTipi_Upsert, applied to option values and also writing GrupID. The
        /// per-item lookup is SelectCalderelEksecenekDeger(ID, 0, true), and an existing row gets
        /// Tanim and GrupID updated.
        /// </summary>
        public static bool EkSecenekDeger_Upsert(List<MarketPlace.Calderel.Urun.EkSecenekDeger> liste)
        {
            bool DurumHataGetir = true;
            if (liste != null)
            {
                try
                {
                    using (System.Data.SQLite.SQLiteConnection baglanti = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        baglanti.Open();
                        foreach (MarketPlace.Calderel.Urun.EkSecenekDeger ptoProceed in liste)
                        {
                            using (System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand())
                            {
                                bool eklensinW = SelectCalderelEksecenekDeger(ptoProceed.ID, 0, true).ToList().Count > 0 ? false : true;
                                komut.Connection = baglanti;
                                if (eklensinW)
                                {
                                    komut.CommandText = "insert or replace into CalderelEkSecenekDeger(ID, Tanim, GrupID) values (@ID, @Tanim, @GrupID);"; //varsa değiştir yoksa ekle
                                    var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                    var GrupID = komut.Parameters.AddWithValue("@GrupID", ptoProceed.GrupID);
                                    var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                    int geri = komut.ExecuteNonQuery();
                                }
                                else
                                {
                                    komut.CommandText = "update CalderelEkSecenekDeger set Tanim=@Tanim, GrupID=@GrupID where ID=@ID;";
                                    var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                    var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                    var GrupID = komut.Parameters.AddWithValue("@GrupID", ptoProceed.GrupID);
                                    int geri = komut.ExecuteNonQuery();
                                }
                            }
                        }
                        baglanti.Close();
                        baglanti.Dispose();
                    }
                    DurumHataGetir = true;
                }
                catch
                {
                    DurumHataGetir = false;
                }
            }
            else
            {
                DurumHataGetir = false;
            }
            if (DurumHataGetir)
                SyncTable_SetUpdateDate(MarketPlace.Model.C.SyncEnum.Product.ToString(), MarketPlace.Calderel.Urun.EkSecenekGrup.TableName, true);
            return DurumHataGetir;
        }

        /// <summary>
        /// Rewrites categories from the given list. Every stored row first gets Sira '0', then
        /// every item is written with insert or replace. No transaction surrounds these steps: if
        /// an item fails, the reset and the earlier items remain, and the method returns false.
        /// </summary>
        public static bool Kategori_Upsert(List<MarketPlace.Calderel.Urun.Kategori> kategoriler)
        {
            bool DurumHataGetir = true;
            if (kategoriler != null)
            {
                try
                {
                    using (System.Data.SQLite.SQLiteConnection baglanti = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        baglanti.Open();
                        System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand();
                        komut.Connection = baglanti;

                        // Runs once before the loop and touches every stored row. Example: with
                        // stored IDs 1, 2 and 3 and a list holding 1 and 3, row 2 is not written
                        // by the loop, so it stays in the table with Sira 0.
                        komut.CommandText = "update CalderelKategori Set Sira = '0';"; //oncelikle sirayi 0 a ceker
                        int geriSira33 = komut.ExecuteNonQuery();

                        foreach (MarketPlace.Calderel.Urun.Kategori ptoProceed in kategoriler)
                        {
                            // komut is one command reused for every item, so its parameters are
                            // cleared before each item's values are added.
                            komut.Parameters.Clear();
                            // In SQLite, insert or replace removes a row with a clashing ID and
                            // inserts a new one. Every listed column is therefore set from the
                            // item rather than merged with the stored row, and any unlisted column
                            // falls back to its default.
                            komut.CommandText = "insert or replace into CalderelKategori(ID, PID, Tanim, Kod, Url, Icerik, Aktif, SeoSayfaBaslik, SeoAnahtarKelime, SeoSayfaAciklama, Sira) " +
                                "values (@ID, @PID, @Tanim, @Kod, @Url, @Icerik, @Aktif, @SeoSayfaBaslik, @SeoAnahtarKelime, @SeoSayfaAciklama, @Sira);"; //varsa değiştir yoksa ekle
                            var Sira = komut.Parameters.AddWithValue("@Sira", 0);
                            var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                            var PID = komut.Parameters.AddWithValue("@PID", ptoProceed.PID);
                            var Aktif = komut.Parameters.AddWithValue("@Aktif", ptoProceed.Aktif);
                            var Kod = komut.Parameters.AddWithValue("@Kod", ptoProceed.Kod);
                            var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                            var Icerik = komut.Parameters.AddWithValue("@Icerik", ptoProceed.Icerik);
                            var Url = komut.Parameters.AddWithValue("@Url", ptoProceed.Url);
                            var Sira0 = komut.Parameters.AddWithValue("@Sira", ptoProceed.Sira);
                            var SeoAnahtarKelime = komut.Parameters.AddWithValue("@SeoAnahtarKelime", ptoProceed.SeoAnahtarKelime);
                            var SeoSayfaAciklama = komut.Parameters.AddWithValue("@SeoSayfaAciklama", ptoProceed.SeoSayfaAciklama);
                            var SeoSayfaBaslik2 = komut.Parameters.AddWithValue("@SeoSayfaBaslik", ptoProceed.SeoSayfaBaslik);
                            int geri0 = komut.ExecuteNonQuery();
                        }

                        baglanti.Close();
                        baglanti.Dispose();
                    }
                    DurumHataGetir = true;
                }

                catch
                {
                    DurumHataGetir = false;
                }
            }
            else
            {
                DurumHataGetir = false;
            }
            if (DurumHataGetir)
                SyncTable_SetUpdateDate(MarketPlace.Model.C.SyncEnum.Category.ToString(), MarketPlace.Calderel.Urun.Kategori.TableName, true);
            return DurumHataGetir;
        }

        /// <summary>
        /// Writes currencies with the per-item lookup pattern: SelectCalderelParaBirimi(ID) decides
        /// between insert or replace and an update of Aktif, DovizKodu, GuncellemeTarihi, Kur and
        /// Tanim. Items already written stay when a later one fails, since no transaction is used.
        /// </summary>
        public static bool ParaBirimi_Upsert(List<MarketPlace.Calderel.Urun.ParaBirimi> parabirimi)
        {
            bool DurumHataGetir = true;
            if (parabirimi != null)
            {
                try
                {
                    using (System.Data.SQLite.SQLiteConnection baglanti = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        baglanti.Open();
                        foreach (MarketPlace.Calderel.Urun.ParaBirimi ptoProceed in parabirimi)
                        {
                            using (System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand())
                            {
                                bool eklensinW = SelectCalderelParaBirimi(ptoProceed.ID).ToList().Count > 0 ? false : true;
                                komut.Connection = baglanti;
                                if (eklensinW)
                                {
                                    komut.CommandText = "insert or replace into CalderelParaBirimi(ID, Aktif, DovizKodu, GuncellemeTarihi, Kur, Tanim) " +
                                        "values (@ID, @Aktif, @DovizKodu, @GuncellemeTarihi, @Kur, @Tanim);"; //varsa değiştir yoksa ekle
                                    var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                    var Aktif = komut.Parameters.AddWithValue("@Aktif", ptoProceed.Aktif);
                                    var DovizKodu = komut.Parameters.AddWithValue("@DovizKodu", ptoProceed.DovizKodu);
                                    var GuncellemeTarihi = komut.Parameters.AddWithValue("@GuncellemeTarihi", ptoProceed.GuncellemeTarihi);
                                    var Kur = komut.Parameters.AddWithValue("@Kur", ptoProceed.Kur);
                                    var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                    int geri = komut.ExecuteNonQuery();
                                }
                                else
                                {
                                    // The pieces join into one update ending in where ID=@ID, so
                                    // only the row carrying the item's own ID changes.
                                    komut.CommandText = "update CalderelParaBirimi set Aktif=@Aktif, DovizKodu=@DovizKodu, GuncellemeTarihi=@GuncellemeTarihi, Kur=@Kur, Tanim=@Tanim" +
                                        "" +
                                        "" +
                                        " where ID=@ID;";
                                    var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                    var Aktif = komut.Parameters.AddWithValue("@Aktif", ptoProceed.Aktif);
                                    var DovizKodu = komut.Parameters.AddWithValue("@DovizKodu", ptoProceed.DovizKodu);
                                    var GuncellemeTarihi = komut.Parameters.AddWithValue("@GuncellemeTarihi", ptoProceed.GuncellemeTarihi);
                                    var Kur = komut.Parameters.AddWithValue("@Kur", ptoProceed.Kur);
                                    var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                    int geri = komut.ExecuteNonQuery();
                                }
                            }
                        }
                        baglanti.Close();
                        baglanti.Dispose();
                    }
                    DurumHataGetir = true;
                }
                catch
                {
                    DurumHataGetir = false;
                }
            }
            else
            {
                DurumHataGetir = false;
            }
            if (DurumHataGetir)
                SyncTable_SetUpdateDate(MarketPlace.Model.C.SyncEnum.ParaBirimi.ToString(), MarketPlace.Calderel.Urun.ParaBirimi.TableName, true);
            return DurumHataGetir;
        }

        /// <summary>
        /// Writes suppliers against one snapshot from SelectCalderelTedarikci(0, -1), read before
        /// the connection opens. IDs found in the snapshot get an update, and others get a plain
        /// insert. Aktif is written as true in both cases, whatever the incoming item holds. If the
        /// snapshot is null, every item takes the insert path.
        /// </summary>
        public static bool Tedarikci_Upsert(List<MarketPlace.Calderel.Urun.Tedarikci> tedarikci)
        {
            bool DurumHataGetir = true;
            if (tedarikci != null)
            {
                try
                {
                    List<MarketPlace.Calderel.Urun.Tedarikci> sqlalanlar = SelectCalderelTedarikci(0, -1);

                    using (System.Data.SQLite.SQLiteConnection baglanti = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        baglanti.Open();
                        System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand();

                        komut.Connection = baglanti;

                        foreach (MarketPlace.Calderel.Urun.Tedarikci ptoProceed in tedarikci)
                        {
                            bool upd = false;
                            if (sqlalanlar != null)
                            {
                                // The snapshot is not refreshed inside the loop, so an ID that
                                // appears twice in tedarikci takes the insert branch both times.
                                upd = sqlalanlar.Any(x => x.ID == ptoProceed.ID);
                            }
                            komut.Parameters.Clear();
                            //varsa değiştir yoksa ekle

                            if (!upd)
                            {
                                // A plain insert, unlike the insert or replace used in the other
                                // methods, so an existing row with this ID is not replaced here.
                                // Any exception from the statement sends the method to its catch
                                // and a false result.
                                komut.CommandText = "insert into CalderelTedarikci(ID, Tanim, Aktif) values (@ID, @Tanim, @Aktif);";

                                var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                var Aktif = komut.Parameters.AddWithValue("@Aktif", true);

                                int geri = komut.ExecuteNonQuery();
                            }
                            else
                            {
                                komut.CommandText = "update CalderelTedarikci set Tanim=@Tanim, Aktif=@Aktif where ID=@ID;";
                                var ID = komut.Parameters.AddWithValue("@ID", ptoProceed.ID);
                                var Tanim = komut.Parameters.AddWithValue("@Tanim", ptoProceed.Tanim);
                                var Aktif = komut.Parameters.AddWithValue("@Aktif", true);

                                int geri = komut.ExecuteNonQuery();
                            }
                        }
                        baglanti.Close();
                        baglanti.Dispose();
                    }
                    DurumHataGetir = true;
                }
                catch
                {
                    DurumHataGetir = false;
                }
            }
            else
            {
                DurumHataGetir = false;
            }
            if (DurumHataGetir)
                SyncTable_SetUpdateDate(MarketPlace.Model.C.SyncEnum.Supplier.ToString(), MarketPlace.Calderel.Urun.Tedarikci.TableName, true);
            return DurumHataGetir;
        }
        #endregion Upsert

        #region SqlExec

        /// <summary>
        /// Runs one statement on a new connection and reports only whether it threw. It returns
        /// true even when no row was affected and false for any exception, which is swallowed. The
        /// affected-row count in geri is not passed back.
        /// </summary>
        public static bool SqlExec(string query)
        {
            try
            {
                using (System.Data.SQLite.SQLiteConnection sql_con = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    System.Data.SQLite.SQLiteCommand sql_comm = new System.Data.SQLite.SQLiteCommand(query, sql_con);
                    sql_con.Open();
                    int geri = sql_comm.ExecuteNonQuery();
                    sql_con.Close();
                    sql_con.Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion SqlExec
        /// <summary>
        /// Backs up the database file once per weekday-and-week name. If a zip with that name
        /// was already written today, nothing is copied, so running this many times on the same
        /// day produces one archive; a zip left from an earlier year is replaced. Any failure is
        /// only logged and never thrown, so callers cannot tell whether a backup was made.
        /// </summary>
        public static void DBYedekle()
        {
            try
            {
                // CalendarWeekRule.FirstDay with a Monday start makes week 1 the Monday-based week
                // that holds 1 January. Example: if 1 January is a Thursday, Monday 5 January
                // starts week 2.
                int weekNumber = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(
DateTime.Now, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
                // "dddd" gives the full weekday name in the current culture, so the same day can
                // produce a different file name when the culture differs.
                string simdiki = DateTime.Now.ToString("dddd");
                // The name joins the weekday and the week number with fixed pieces from
                // DosyalarIDR. Within one year each day gets its own name, and the same weekday of
                // the same week number a year later reuses it.
                string cikti = simdiki + DosyalarIDR.bolge + weekNumber.ToString() + DosyalarIDR.haftaninsonugunununarada;
                string _tempzip = DosyalarIDR.dizin3;
                string _tempzip2 = Statik.MarketPlaceKlasorYolu + DosyalarIDR.dizinDBkopyaKlasoru;
                string _altdosya = _tempzip2 + cikti + _tempzip;
                // The backup folder is created on first use so the copy below has a target
                // directory.
                if (!Directory.Exists(_tempzip2)) //dosya yoksa 
                {
                    DirectoryInfo di = Directory.CreateDirectory(_tempzip2);
                }
                // The test looks at the copy's path plus DosyalarIDR.dizinDBkopyaZip, the same
                // path that is deleted before Compress runs. GetLastWriteTime is compared by date
                // only, so a zip written at 23:59 yesterday is rebuilt at 00:01 today.
                if (!System.IO.File.Exists(_altdosya + DosyalarIDR.dizinDBkopyaZip) || System.IO.File.GetLastWriteTime(_altdosya + DosyalarIDR.dizinDBkopyaZip).Date != DateTime.Now.Date) //hafta yoksa
                {
                    // Copies the live database to an uncompressed file first, overwriting any
                    // leftover copy, so Compress works on that copy rather than on
                    // DBIslemleri.Path itself.
                    System.IO.File.Copy(DBIslemleri.Path, _altdosya, true);
                    // The old zip is removed before compressing. File.Delete does not throw when
                    // the file is absent, so this step also passes on the first backup with this
                    // name.
                    System.IO.File.Delete(_altdosya + DosyalarIDR.dizinDBkopyaZip);
                    Compress(new FileInfo(_altdosya));
                    // Only the archive is meant to remain, so the raw copy is deleted after
                    // Compress returns. If Compress throws, this line is skipped and the raw copy
                    // stays in the folder.
                    System.IO.File.Delete(_altdosya);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged with the code and message taken from DosyalarIDR, and the
                // caught exception is attached to the log entry.
                ErrorLogger.CreateErrorLog(new ErrorModel() { IsError = true, Code = DosyalarIDR.logyaz, Message = DosyalarIDR.dbnedenkaydettin, ErrorException = ex });
            }
        }
    }
}
