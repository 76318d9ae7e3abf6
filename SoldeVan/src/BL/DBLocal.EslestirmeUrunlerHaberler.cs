/*
 * Reads and writes a local SQLite database for three tables: product matches
 * (Eslestirmeler_Urunler), notices (Haberler) and the integration update log
 * (OranOtomatikGuncelleme). Each method opens its own connection from DBIslemleri.ConnectionString
 * and closes it before returning, so no connection or transaction is shared between calls. The
 * upsert calls SelectEslestirmeUrunler first to decide, pair by pair, whether each row is updated
 * or inserted. Notice methods mostly filter by Kod, and the read flag Okundu drives both
 * HaberOkundu and the unread count from GetHaberSayi. Most write methods swallow exceptions, so a
 * caller sees no error on failure.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        #region Eşleştirmeler

        #region Query

        /// <summary>
        /// Both filters are always applied as equality tests, so the default 0 values match only
        /// rows whose UrunID and EslestirmeID are 0 and do not widen the search; the result is
        /// empty when no row has that exact pair.
        /// </summary>
        public static List<Eslestirmeler_Urunler> SelectEslestirmeUrunler(int EslestirmeID = 0, int UrunID = 0)
        {
            List<Eslestirmeler_Urunler> list = new List<Eslestirmeler_Urunler>();

            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand(@"select * from Eslestirmeler_Urunler where UrunID=@UrunID and EslestirmeID=@EslestirmeID",
                    con);
                con.Open();

                cmd.Parameters.AddWithValue("@UrunID", UrunID);
                cmd.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);

                var read = cmd.ExecuteReader();
                while (read.Read())
                {
                    Eslestirmeler_Urunler g = new Eslestirmeler_Urunler();
                    // Every column is turned into a string and then parsed, so a NULL in a numeric
                    // or date column becomes an empty string and makes the Convert call throw,
                    // which ends the whole read.
                    g.EslestirmeID = Convert.ToInt32(read["EslestirmeID"].ToString());
                    g.UrunKartID = Convert.ToInt32(read["UrunKartID"].ToString());
                    g.UrunID = Convert.ToInt32(read["UrunID"].ToString());
                    g.UrunAdi = read["UrunAdi"].ToString();
                    g.Marka = read["Marka"].ToString();
                    g.Stok = Convert.ToInt32(read["Stok"].ToString());
                    g.Fiyat = Convert.ToDouble(read["Fiyat"].ToString());
                    g.FiyatIndirimli = Convert.ToDouble(read["FiyatIndirimli"].ToString());
                    g.OmniUrunID = Convert.ToInt32(read["OmniUrunID"].ToString());
                    g.TarihEklenme = Convert.ToDateTime(read["TarihEklenme"].ToString());
                    g.TarihSonGuncelleme = Convert.ToDateTime(read["TarihSonGuncelleme"].ToString());
                    list.Add(g);
                }
                read.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            return list;
        }

        /// <summary>
        /// Returns false when list is null or any statement throws, and true otherwise, including
        /// for an empty list. There is no transaction, so rows written before a failure stay
        /// written.
        /// </summary>
        public static bool EslestirmeUrunler_Upsert(List<Eslestirmeler_Urunler> list, bool safeUpdate = true)
        {
            bool ret = true;
            if (list != null)
            {
                try
                {
                    // Takes a snapshot of the stored rows once, running one query per distinct
                    // (EslestirmeID, UrunID) pair. The snapshot is not refreshed inside the loop,
                    // so two list rows with the same new pair both take the insert branch.
                    List<Eslestirmeler_Urunler> eslestirmeUrunler = list.Select(r => new { r.EslestirmeID, r.UrunID }).Distinct()
                        .SelectMany(p => SelectEslestirmeUrunler(p.EslestirmeID, p.UrunID)).ToList();
                    SQLiteConnection ccn = new SQLiteConnection(DBIslemleri.ConnectionString);
                    ccn.Open();

                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.Connection = ccn;
                    foreach (Eslestirmeler_Urunler row in list)
                    {
                        // One command object is reused for every row, so its parameters must be
                        // cleared first or the previous row's values would remain bound.
                        cmd.Parameters.Clear();
                        // A row counts as existing only when both EslestirmeID and UrunID match a
                        // row from the snapshot.
                        if (eslestirmeUrunler.Any(c => c.EslestirmeID == row.EslestirmeID && c.UrunID == row.UrunID))
                        {
                            cmd.CommandText = @"update Eslestirmeler_Urunler set UrunKartID=@UrunKartID, 
                                                UrunAdi=@UrunAdi, Marka=@Marka, Stok=@Stok, Fiyat=@Fiyat, FiyatIndirimli=@FiyatIndirimli, OmniUrunID=@OmniUrunID,
                                                TarihSonGuncelleme=@TarihSonGuncelleme where EslestirmeID=@EslestirmeID and UrunID=@UrunID";
                            // With safeUpdate, only UrunKartID, OmniUrunID and TarihSonGuncelleme
                            // are overwritten, and the stored name, brand, stock and prices are
                            // kept. The other parameters below are still bound but the statement
                            // does not use them.
                            if (safeUpdate) cmd.CommandText = @"update Eslestirmeler_Urunler set UrunKartID=@UrunKartID, OmniUrunID=@OmniUrunID,
                                                TarihSonGuncelleme=@TarihSonGuncelleme where EslestirmeID=@EslestirmeID and UrunID=@UrunID";

                            cmd.Parameters.AddWithValue("@EslestirmeID", row.EslestirmeID);
                            cmd.Parameters.AddWithValue("@UrunKartID", row.UrunKartID);
                            cmd.Parameters.AddWithValue("@UrunID", row.UrunID);
                            cmd.Parameters.AddWithValue("@UrunAdi", row.UrunAdi);
                            cmd.Parameters.AddWithValue("@Marka", row.Marka);
                            cmd.Parameters.AddWithValue("@Stok", row.Stok);
                            cmd.Parameters.AddWithValue("@Fiyat", row.Fiyat);
                            cmd.Parameters.AddWithValue("@FiyatIndirimli", row.FiyatIndirimli);
                            cmd.Parameters.AddWithValue("@OmniUrunID", row.OmniUrunID);
                            cmd.Parameters.AddWithValue("@TarihSonGuncelleme", row.TarihSonGuncelleme);

                            int total = cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            cmd.CommandText = @"insert into Eslestirmeler_Urunler(EslestirmeID, UrunKartID, UrunID, UrunAdi, Marka, 
                                        Stok, Fiyat, FiyatIndirimli, OmniUrunID, TarihEklenme, TarihSonGuncelleme)
                                    values (@EslestirmeID, @UrunKartID, @UrunID, @UrunAdi, @Marka, 
                                        @Stok, @Fiyat, @FiyatIndirimli, @OmniUrunID, @TarihEklenme, @TarihSonGuncelleme)";

                            cmd.Parameters.AddWithValue("@EslestirmeID", row.EslestirmeID);
                            cmd.Parameters.AddWithValue("@UrunKartID", row.UrunKartID);
                            cmd.Parameters.AddWithValue("@UrunID", row.UrunID);
                            cmd.Parameters.AddWithValue("@UrunAdi", row.UrunAdi);
                            cmd.Parameters.AddWithValue("@Marka", row.Marka);
                            cmd.Parameters.AddWithValue("@Stok", row.Stok);
                            cmd.Parameters.AddWithValue("@Fiyat", row.Fiyat);
                            cmd.Parameters.AddWithValue("@FiyatIndirimli", row.FiyatIndirimli);
                            cmd.Parameters.AddWithValue("@OmniUrunID", row.OmniUrunID);
                            cmd.Parameters.AddWithValue("@TarihSonGuncelleme", row.TarihSonGuncelleme);
                            // The insert stamps the current local time as TarihEklenme and ignores
                            // row.TarihEklenme; TarihSonGuncelleme still comes from the row.
                            cmd.Parameters.AddWithValue("@TarihEklenme", DateTime.Now);

                            cmd.ExecuteNonQuery();
                        }
                    }
                    ccn.Close();
                    ccn.Dispose();
                    ret = true;
                }
                catch
                {
                    ret = false;
                }
            }
            else ret = false;
            return ret;
        }

        #endregion

        #region Add - Update - Delete

        /// <summary>
        /// Removes the single match for the given pair. The affected row count is not returned, and
        /// any exception is discarded, so the caller cannot tell whether a row was deleted.
        /// </summary>
        public static void EslestirmeUrunler_Delete(int EslestirmeID, int UrunID)
        {
            try
            {
                SQLiteConnection cns = new SQLiteConnection(DBIslemleri.ConnectionString);
                cns.Open();
                SQLiteCommand cmd = new SQLiteCommand { Connection = cns };
                cmd.CommandText = @"delete from Eslestirmeler_Urunler where EslestirmeID=@EslestirmeID and UrunID=@UrunID";

                cmd.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);
                cmd.Parameters.AddWithValue("@UrunID", UrunID);

                int rEffected = cmd.ExecuteNonQuery();
                cns.Close();
                cns.Dispose();
            }
            catch
            {
            }
        }

        #endregion
        #endregion

        #region Haberler

        #region Query

        public static List<Haberler> SelectHaberler(string kod = "", int okundu = -1, int haberId = 0)
        {
            List<Haberler> list = new List<Haberler>();

            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand(@"SELECT * FROM Haberler WHERE
                                            (length(@kod)=0 or Kod=@kod) and (@okundu=-1 or okundu=@okundu)  
                                            and (@haberId<=0 or HaberID=@haberId)", con);
                con.Open();

                cmd.Parameters.AddWithValue("@okundu", okundu);
                cmd.Parameters.AddWithValue("@kod", kod);
                cmd.Parameters.AddWithValue("@haberId", haberId);

                var read = cmd.ExecuteReader();
                while (read.Read())
                {
                    Haberler g = new Haberler();
                    g.HaberID = Convert.ToInt32(read["HaberID"].ToString());
                    g.Kod = read["Kod"].ToString();
                    g.Baslik = read["Baslik"].ToString();
                    g.Icerik = read["Icerik"].ToString();
                    g.Tarih = Convert.ToDateTime(read["Tarih"].ToString());
                    // The stored flag is parsed as a number, and only the value 1 maps to true.
                    g.Okundu = Convert.ToInt16(read["Okundu"].ToString()) == 1;
                    list.Add(g);
                }
                read.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            return list;
        }
        #endregion

        #region Add - Update - Delete

        /// <summary>
        /// The notice's HaberID is not sent, so the new row gets its id from the table. Exceptions
        /// are discarded, and a null notice does nothing.
        /// </summary>
        public static void InsertHaber(Haberler haber)
        {
            if (haber != null)
            {
                try
                {
                    using (SQLiteConnection cns = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        SQLiteCommand cmd = new SQLiteCommand(@"insert into Haberler(Kod, Baslik, Icerik, Tarih, Okundu)
                                values (@Kod, @Baslik, @Icerik, @Tarih, @okundu)", cns);
                        cns.Open();

                        cmd.Parameters.AddWithValue("@Kod", haber.Kod);
                        cmd.Parameters.AddWithValue("@Baslik", haber.Baslik);
                        cmd.Parameters.AddWithValue("@Icerik", haber.Icerik);
                        cmd.Parameters.AddWithValue("@Tarih", haber.Tarih);
                        cmd.Parameters.AddWithValue("@okundu", haber.Okundu);
                        // @Aktif is not used by the insert. It is bound now because parameters
                        // stay on the command and are reused by the UPDATE below.
                        cmd.Parameters.AddWithValue("@Aktif", haber.Aktif);

                        int rEffected = cmd.ExecuteNonQuery();
                        // The refresh deletes the notices stored as no longer active (Aktif = 0).
                        cmd.CommandText = "UPDATE Haberler SET Aktif=@Aktif WHERE Kod=@Kod";
                        // This statement reuses the bound @Kod and @Aktif, so every notice that
                        // shares this Kod, older rows included, takes the new notice's Aktif
                        // value.
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        cns.Close();
                        cns.Dispose();
                    }
                }
                catch
                {         
                }
            }
        }

        /// <summary>
        /// Rewrites the content fields of the row with HaberID and leaves Okundu as it is. As in
        /// InsertHaber, all notices sharing the new Kod then take this notice's Aktif value.
        /// </summary>
        public static void UpdateHaber(Haberler haber)
        {
            if (haber != null)
            {
                try
                {
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        SQLiteCommand cmd = new SQLiteCommand(@"UPDATE Haberler SET 
                                    Kod=@Kod, Baslik=@Baslik, Icerik=@Icerik, Tarih=@Tarih
                                WHERE HaberID=@HaberID", con);
                        con.Open();

                        cmd.Parameters.AddWithValue("@Kod", haber.Kod);
                        cmd.Parameters.AddWithValue("@Baslik", haber.Baslik);
                        cmd.Parameters.AddWithValue("@Icerik", haber.Icerik);
                        cmd.Parameters.AddWithValue("@Tarih", haber.Tarih);
                        cmd.Parameters.AddWithValue("@HaberID", haber.HaberID);
                        cmd.Parameters.AddWithValue("@Aktif", haber.Aktif);

                        int rEffected = cmd.ExecuteNonQuery();
                        // The refresh deletes the notices stored as no longer active (Aktif = 0).
                        cmd.CommandText = "UPDATE Haberler SET Aktif=@Aktif WHERE Kod=@Kod";
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds an extra WHERE suffix that is appended to the always-true 1=1. For example, kod
        /// "A'B" with haberID 5 gives AND Kod = 'A''B' AND HaberID = 5. With no filters given,
        /// every notice is marked read.
        /// </summary>
        public static void HaberOkundu(string kod = "", int haberID = 0, bool tumuokundu = false)
        {
            string query1 = "";
            if (!string.IsNullOrEmpty(kod))
            {
                // Single quotes are doubled so the code stays a single SQL string literal when it
                // is concatenated.
                query1 = query1 + " AND Kod = '" + kod.Replace("'", "''") + "' ";
            }
            if (haberID > 0)
            {
                query1 = query1 + " AND HaberID = " + haberID.ToString() + "";
            }
            // tumuokundu clears any kod or id filter that was already built, so every row is
            // marked read whatever else was passed.
            if (tumuokundu == true)
            {
                query1 = "";
            }
            SqlExec("UPDATE Haberler SET Okundu=1 WHERE 1=1 " + query1);
        }

        public static void HaberSil(string kod = "", bool tumunusil = false)
        {
            // An empty or null kod leaves only WHERE 1=1, so the statement deletes every notice; a
            // non-empty kod is quoted the same way as in HaberOkundu.
            string query1 = string.IsNullOrEmpty(kod) ? "" : " AND Kod = '" + kod.Replace("'", "''") + "'";
            SqlExec("DELETE FROM Haberler WHERE 1=1 " + query1);
        }

        public static int GetHaberSayi()
        {
            int number = 0;
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {

                // Counts only rows whose flag is exactly 0, so this matches the rows that
                // HaberOkundu has not yet set to 1.
                SQLiteCommand cmd = new SQLiteCommand(@"select count(*) from Haberler where Okundu=0", con);
                con.Open();

                number = Convert.ToInt32(cmd.ExecuteScalar());

                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            return number;
        }
        #endregion
        #endregion


        #region Entegrasyon Tarih

        /// <summary>
        /// Returns the latest update time recorded for the given platforms, or for all rows when
        /// platformlar is null or empty. It falls back to an hour before now when no row matches,
        /// whatever nullable is.
        /// </summary>
        public static DateTime? GetEntegrasyonTarihi(List<EntegrasyonTipi> platformlar, bool nullable = false)
        {
            DateTime? ret = null;
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand(@"SELECT * FROM OranOtomatikGuncelleme", con);
                con.Open();

                string tipIDList = "";
                if (platformlar != null && platformlar.Count > 0)
                {
                    // The enum values are joined as integers; for example, values 1 and 3 give
                    // WHERE EntegrasyonTipi IN(1,3) ORDER BY UpdateDate DESC.
                    tipIDList = string.Join(",", platformlar.Select(c => (int)c));
                    cmd.CommandText += @" WHERE EntegrasyonTipi IN(" + tipIDList + ")";
                }
                cmd.CommandText += @" ORDER BY UpdateDate DESC";
                var read = cmd.ExecuteReader();
                // Only the first row of the descending sort is read, which is the one with the
                // greatest UpdateDate.
                if (read.Read())
                {
                    if (!string.IsNullOrEmpty(read["UpdateDate"].ToString()))
                    {
                        ret = Convert.ToDateTime(read["UpdateDate"].ToString());
                    }
                    else if (!string.IsNullOrEmpty(read["InsertDate"].ToString()))
                    {
                        // When only InsertDate is present, the result is moved back one hour from
                        // that time.
                        ret = Convert.ToDateTime(read["InsertDate"].ToString()).AddHours(-1);
                    }
                    else if (nullable == false)
                    {
                        // When both dates are empty, nullable decides the result: true leaves it
                        // null, and false gives an hour before now.
                        ret = DateTime.Now.AddHours(-1);
                    }
                }
                else ret = DateTime.Now.AddHours(-1);

                read.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }

            return ret;
        }

        #endregion

    }
}
