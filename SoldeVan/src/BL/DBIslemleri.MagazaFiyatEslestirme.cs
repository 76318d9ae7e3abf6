/*
 * Persists several small tables in a SQLite database reached through the shared ConnectionString:
 * store matchings, order-to-address links, option defaults, per-integration setting status, price
 * matchings and a package-check timestamp. Each method opens its own connection, runs one
 * parameterized command (or one per list item), and closes it, so no connection or transaction
 * spans two calls. Several writers catch exceptions whose message contains "database is locked"
 * and call themselves again with the same argument; in those writers, other failures are
 * swallowed. Single-row readers return a new default-filled model, and the list reader returns an
 * empty list, when nothing matches.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        #region Store Setting
        /// <summary>
        /// Overwrites the store-matching row whose ID equals p.ID and stamps Zaman with the local
        /// time of the call. If no row has that ID, nothing changes and no error is raised, because
        /// the affected count in say is never checked.
        /// </summary>
        public static void MagazaEslestirmeGuncelle(BLMagazaEslestirme p)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                con.Open();

                cmd.CommandText = (@"Update Eslestirme_Magaza Set
CalderelMagazaID=@CalderelMagazaID,
CalderelMagazaTanim=@CalderelMagazaTanim,
OmniMagazaID=@OmniMagazaID,
PlatformOzellik=@PlatformOzellik,
Zaman=@Zaman
 Where ID=@ID;");
                // Parameters bind by name, so adding @ID before the SET values does not change
                // which placeholder gets which value.
                cmd.Parameters.AddWithValue("@ID", p.ID);
                cmd.Parameters.AddWithValue("@CalderelMagazaID", p.CalderelMagazaID);
                cmd.Parameters.AddWithValue("@CalderelMagazaTanim", p.CalderelMagazaTanim);
                cmd.Parameters.AddWithValue("@OmniMagazaID", p.OmniMagazaID);
                cmd.Parameters.AddWithValue("@PlatformOzellik", p.PlatformOzellik);
                // DateTime.Now is taken when the command is built, so a retry after a lock writes
                // the later time of that retry.
                cmd.Parameters.AddWithValue("@Zaman", DateTime.Now);
                try
                {
                    int say = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
                catch (Exception ex)
                {
                    // Everything is disposed before the retry, so the recursive call works on a
                    // fresh connection. The message is lowercased first, so any casing of
                    // "database is locked" matches.
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                    if (ex.Message.ToLower().Contains("database is locked"))
                        MagazaEslestirmeGuncelle(p);
                }
            }
        }

        /// <summary>
        /// Deletes each listed store matching by ID, reusing one connection and one command. An
        /// empty list opens and closes the connection without running anything. There is no catch
        /// and no transaction: a failure stops at that item, earlier deletions stay done, and the
        /// exception reaches the caller.
        /// </summary>
        public static void MagazaEslestirmeSil(List<BLMagazaEslestirme> p)
        {
            SQLiteConnection con = new SQLiteConnection(ConnectionString);
            try
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                con.Open();

                foreach (var item in p)
                {
                    cmd.CommandText = (@"Delete From Eslestirme_Magaza Where ID=@ID;");
                    cmd.Parameters.AddWithValue("@ID", item.ID);

                    cmd.ExecuteNonQuery();
                    // Clearing after each execution leaves exactly one @ID parameter on the reused
                    // command for the next item.
                    cmd.Parameters.Clear();
                }
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            finally
            {
                // Runs on both paths. After success the connection is already disposed and this
                // second Dispose adds nothing; after an exception it releases the connection.
                if (con != null)
                    con.Dispose();
            }
        }
        #endregion

        #region Order
        /// <summary>
        /// Looks up the shipping and billing address IDs of one order on one platform, reading only
        /// the first matching row. With no match, the returned model keeps its default values. A
        /// NULL in either ID column makes Convert.ToInt32 throw, and that exception is not caught
        /// here.
        /// </summary>
        public static BLSiparisAdres SiparisAdresSec(string SiparisNo, string Platform)
        {
            BLSiparisAdres modl = new BLSiparisAdres();
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con)
                {
                    CommandText = (@"Select * From Siparis_Adres Where Platform=@Platform and SiparisNo=@SiparisNo")
                };
                cmd.Parameters.AddWithValue("@SiparisNo", SiparisNo);
                cmd.Parameters.AddWithValue("@Platform", Platform);
                con.Open();
                SQLiteDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    modl.SiparisNo = rd["SiparisNo"].ToString();
                    modl.Platform = rd["Platform"].ToString();
                    modl.KargoAdresID = Convert.ToInt32(rd["KargoAdresID"]);
                    modl.FaturaAdresID = Convert.ToInt32(rd["FaturaAdresID"]);
                }
                rd.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            return modl;
        }
        /// <summary>
        /// Inserts a new order-address row with Zaman set to now. Nothing here checks for an
        /// existing row, so a second call for the same order adds another row unless the schema
        /// rejects it. SiparisAdresSec then reads whichever matching row comes first.
        /// </summary>
        public static void SiparisAdresKaydet(BLSiparisAdres p)
        {
            SQLiteConnection con = new SQLiteConnection(ConnectionString);
            try
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                con.Open();
                cmd.CommandText = (@"Insert Into Siparis_Adres (
SiparisNo,
Platform,
KargoAdresID,
FaturaAdresID,
Zaman
) Values (
@SiparisNo,
@Platform,
@KargoAdresID,
@FaturaAdresID,
@Zaman
)");
                cmd.Parameters.AddWithValue("@SiparisNo", p.SiparisNo);
                cmd.Parameters.AddWithValue("@Platform", p.Platform);
                cmd.Parameters.AddWithValue("@KargoAdresID", p.KargoAdresID);
                cmd.Parameters.AddWithValue("@FaturaAdresID", p.FaturaAdresID);
                cmd.Parameters.AddWithValue("@Zaman", DateTime.Now);
                try
                {
                    int say = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
                catch (Exception ex)
                {
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                    // A lock triggers a recursive retry on a new connection. The outer finally
                    // then disposes this method's own connection once more.
                    if (ex.Message.ToLower().Contains("database is locked"))
                        SiparisAdresKaydet(p);
                }
            }
            finally
            {
                if (con != null)
                    con.Dispose();
            }
        }
        /// <summary>
        /// Deletes every address row of the given order and platform. Any exception is discarded,
        /// so the caller cannot tell whether anything was removed.
        /// </summary>
        public static void SiparisAdresSil(string SiparisNo, string Platform)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                try
                {
                    con.Open();
                    cmd.CommandText = (@"Delete From Siparis_Adres Where Platform=@Platform and SiparisNo=@SiparisNo");
                    cmd.Parameters.AddWithValue("@SiparisNo", SiparisNo);
                    cmd.Parameters.AddWithValue("@Platform", Platform);

                    int say = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch { }
                finally
                {
                    // Closes only when open; if con.Open itself failed, the state is not Open and
                    // nothing is closed.
                    if (con.State == System.Data.ConnectionState.Open)
                        con.Close();
                }
            }
        }
        #endregion

        #region Settings
        /// <summary>
        /// Sets OmniDeger and OmniTanim on option rows of one category and integration. When OmniID
        /// is null or empty, the OmniID filter is left off, so every option row of that category
        /// and integration is updated. For example, category 5 with OmniID "" updates all of
        /// category 5's rows for that integration. Errors are swallowed.
        /// </summary>
        public static void EslestirmeSecenekVarsayilanDegerGuncelle(string OmniDefDeger, int CalderelKategoriID, string OmniTanim, EntegrasyonTipi entegrasyonTipi, string OmniID)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                try
                {
                    con.Open();
                    cmd.CommandText = (@"Update Eslestirme_Secenek Set OmniDeger=@OmniDeger, OmniTanim=@OmniTanim Where CalderelKategoriID=@CalderelKategoriID and Entegrasyon=@Entegrasyon");
                    if (!string.IsNullOrEmpty(OmniID))
                    {
                        cmd.CommandText += " and OmniID=@OmniID";
                        cmd.Parameters.AddWithValue("@OmniID", OmniID);
                    }
                    cmd.Parameters.AddWithValue("@OmniDeger", OmniDefDeger);
                    cmd.Parameters.AddWithValue("@CalderelKategoriID", CalderelKategoriID);
                    cmd.Parameters.AddWithValue("@OmniTanim", OmniTanim);
                    // The enum is stored as its integer value, which is how AyarDurumGetir reads
                    // Entegrasyon back.
                    cmd.Parameters.AddWithValue("@Entegrasyon", (int)entegrasyonTipi);
                    cmd.ExecuteNonQuery();

                    cmd.Dispose();
                }
                catch { }
                finally
                {
                    if (con.State == System.Data.ConnectionState.Open)
                        con.Close();
                }
            }
        }
        /// <summary>
        /// Saves the setting status of one integration: Durum as JSON text and OrtakAyarKayitEdildi
        /// as 0 or 1. Only an existing row for p.PlatformTipi is updated; if none exists, nothing
        /// is inserted.
        /// </summary>
        public static void AyarDurumKaydet(AyarDurumModel p)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {

                SQLiteCommand cmd = new SQLiteCommand("", con);
                con.Open();
                cmd.CommandText = (@"Update Ayar_Durum Set 
Durum=@Durum,
OrtakAyarKayitEdildi=@OrtakAyarKayitEdildi
 Where Entegrasyon=@Entegrasyon");

                cmd.Parameters.AddWithValue("@Entegrasyon", (int)p.PlatformTipi);
                cmd.Parameters.AddWithValue("@Durum", JsonConvert.SerializeObject(p.Durum));
                // Writes 1 for every value that is not false, otherwise 0.
                cmd.Parameters.AddWithValue("@OrtakAyarKayitEdildi", p.OrtakAyarKayitEdildi != false ? 1 : 0);
                try
                {
                    int say = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
                catch (Exception ex)
                {
                    // When the table lacks this column, it is added as INTEGER on the still-open
                    // connection. The update is not run again, so this call's values are not
                    // saved; a later call is needed to store them.
                    if (ex.Message.Contains("no such column: OrtakAyarKayitEdildi"))
                    {
                        cmd.CommandText = (@"Alter Table Ayar_Durum Add Column OrtakAyarKayitEdildi INTEGER;");
                        int say2 = cmd.ExecuteNonQuery();
                    }
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                    // The lock check comes after the column check. A lock message leads to a full
                    // retry on a new connection.
                    if (ex.Message.ToLower().Contains("database is locked"))
                        AyarDurumKaydet(p);
                }
            }
        }

        /// <summary>
        /// Reads the setting status of one integration from the first matching row, or returns a
        /// default model when there is none. If Durum is not valid JSON for AyarDurum, the error is
        /// swallowed and Durum keeps its default.
        /// </summary>
        public static AyarDurumModel AyarDurumGetir(EntegrasyonTipi entegrasyonTipi)
        {
            AyarDurumModel model = new AyarDurumModel();
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                cmd.CommandText = (@"
Select * from Ayar_Durum
Where Entegrasyon=@Entegrasyon
");
                cmd.Parameters.AddWithValue("@Entegrasyon", (int)entegrasyonTipi);

                con.Open();
                SQLiteDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    model.PlatformTipi = (EntegrasyonTipi)Convert.ToInt32(rd["Entegrasyon"]);
                    // Convert.ToBoolean maps a stored integer 0 to false and any other integer to
                    // true. A NULL here throws, and that exception is not caught in this method.
                    model.OrtakAyarKayitEdildi = Convert.ToBoolean(rd["OrtakAyarKayitEdildi"]);
                    try
                    {
                        model.Durum = JsonConvert.DeserializeObject<AyarDurum>(rd["Durum"].ToString());
                    }
                    catch { }
                }
                rd.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            return model;
        }
        #endregion

        #region PriceMatch
        public static List<BLFiyatEslestirme> FiyatEslestirmeSec(BLFiyatEslestirmeFiltre f = null)
        {
            List<BLFiyatEslestirme> list = new List<BLFiyatEslestirme>();
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                cmd.CommandText = (@"Select * from Eslestirme_Fiyat Where 1=1");
                if (f != null)
                {
                    if (f.Country != null)
                    {
                        cmd.CommandText += " and WebSitesCountry=@WebSitesCountry";
                        cmd.Parameters.AddWithValue("@WebSitesCountry", f.Country);
                    }
                    if (f.PriceType != null)
                    {
                        cmd.CommandText += " and PriceType=@PriceType";
                        cmd.Parameters.AddWithValue("@PriceType", f.PriceType);
                    }
                    if (f.PriceType2 != null)
                    {
                        cmd.CommandText += " and PriceType2=@PriceType2";
                        cmd.Parameters.AddWithValue("@PriceType2", f.PriceType2);
                    }
                }
                cmd.CommandText += " order by ID";
                con.Open();
                SQLiteDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    BLFiyatEslestirme p = new BLFiyatEslestirme();
                    p.ID = Convert.ToInt32(rd["ID"]);
                    // The WebSitesCountry column maps to Country; a NULL column becomes "" through
                    // DBNull's ToString.
                    p.Country = rd["WebSitesCountry"].ToString();
                    p.PriceType = rd["PriceType"].ToString();
                    p.PriceType2 = rd["PriceType2"].ToString();
                    list.Add(p);
                }
                rd.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            return list;
        }
        /// <summary>
        /// Inserts a price matching and returns the largest ID in the table, read by a second
        /// statement on the same connection right after the insert. A failure other than a lock
        /// returns 0, and a lock returns the result of the recursive retry.
        /// </summary>
        public static int FiyatEslestirmeEkle(BLFiyatEslestirme p)
        {
            int say = 0;
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                con.Open();
                cmd.CommandText = (@"Insert Into Eslestirme_Fiyat (
                                                      WebSitesCountry,
                                                      PriceType,
                                                      PriceType2
                                                      ) VALUES (
                                                    @WebSitesCountry, 
                                                    @PriceType,
                                                        @PriceType2
                                                    )");
                cmd.Parameters.AddWithValue("@WebSitesCountry", p.Country);
                cmd.Parameters.AddWithValue("@PriceType", p.PriceType);
                cmd.Parameters.AddWithValue("@PriceType2", p.PriceType2);
                try
                {
                    int say2 = cmd.ExecuteNonQuery();
                    cmd.CommandText = (@"Select MAX(ID) from Eslestirme_Fiyat");
                    // SQLite hands back integers as Int64, so the boxed value must be unboxed as
                    // long before it is narrowed to int.
                    say = (int)(long)cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
                catch (Exception ex)
                {
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                    if (ex.Message.ToLower().Contains("database is locked"))
                        say = FiyatEslestirmeEkle(p);
                }
                return say;
            }
        }
        /// <summary>
        /// Updates the price matching whose ID equals p.ID. No matching row means no change and no
        /// error.
        /// </summary>
        public static void FiyatEslestirmeGuncelle(BLFiyatEslestirme p)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                con.Open();
                cmd.CommandText = (@"Update Eslestirme_Fiyat SET
                                                      WebSitesCountry=@WebSitesCountry, 
                                                    PriceType=@PriceType,
                                                        PriceType2=@PriceType2
                                                        WHERE ID=@ID");
                cmd.Parameters.AddWithValue("@ID", p.ID);
                cmd.Parameters.AddWithValue("@WebSitesCountry", p.Country);
                cmd.Parameters.AddWithValue("@PriceType", p.PriceType);
                cmd.Parameters.AddWithValue("@PriceType2", p.PriceType2);

                try
                {
                    int say = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
                catch (Exception ex)
                {
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                    if (ex.Message.ToLower().Contains("database is locked"))
                        FiyatEslestirmeGuncelle(p);
                }
            }
        }
        /// <summary>
        /// Deletes each listed price matching by ID over one connection and command, with no catch
        /// and no transaction. A failure stops at that item, and earlier rows stay deleted.
        /// </summary>
        public static void FiyatEslestirmeSil(List<BLFiyatEslestirme> p)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con);
                con.Open();
                foreach (var item in p)
                {
                    cmd.CommandText = (@"Delete From Eslestirme_Fiyat Where ID=@ID");

                    cmd.Parameters.AddWithValue("@ID", item.ID);

                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
        }
        #endregion

        #region Paket Kontrol
        /// <summary>
        /// Returns the stored package-check time, or 26 hours before now when the table has no row
        /// or Tarih is NULL or empty. For example, a call at 12:00 on an empty table returns 10:00
        /// of the previous day.
        /// </summary>
        public static DateTime GetPaketKontrolTarih()
        {
            DateTime p = DateTime.Now.AddHours(-26);
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand("", con)
                {
                    CommandText = (@"Select Tarih From PaketKontrolTarih")
                };
                con.Open();
                SQLiteDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    if (rd["Tarih"] != DBNull.Value)
                    {
                        // Both checks guard the fallback against NULL and empty text; any other
                        // text that is not a date makes Convert.ToDateTime throw.
                        if (!string.IsNullOrEmpty(rd["Tarih"].ToString()))
                            p = Convert.ToDateTime(rd["Tarih"]);
                    }
                }
                rd.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            return p;
        }
        /// <summary>
        /// Sets Tarih to now on every row of the table. If the table is empty, nothing is written,
        /// and GetPaketKontrolTarih keeps returning its fallback time.
        /// </summary>
        public static void PaketKontrolTarihGuncelle()
        {
            SQLiteConnection con = new SQLiteConnection(ConnectionString);
            try
            {
                SQLiteCommand cmd = new SQLiteCommand("", con)
                {
                    CommandText = (@"Update PaketKontrolTarih Set Tarih=@Tarih")
                };
                cmd.Parameters.AddWithValue("@Tarih", DateTime.Now);


                con.Open();
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            finally
            {
                if (con != null)
                    con.Dispose();
            }
        }
        #endregion
    }
}
