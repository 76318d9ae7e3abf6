/*
 * Reads and writes the order log table SiparisKayit and the per-platform date settings table
 * Ayarlar in SQLite. Each method opens its own connection from the shared ConnectionString and
 * runs parameterized SQL. Order rows are keyed by PackageNumber plus a platform string, and
 * Ayarlar rows are keyed by the integer value of an EntegrasyonTipi. The three Set methods first
 * call SiparisDurumBilgisi to fetch the current row, and then either insert a new row or update
 * that row by its Id. Most methods swallow database errors, but some let them reach the caller, as
 * noted on each method.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// Deletes the single SiparisKayit row whose Id equals the given value. A null or empty
        /// argument does nothing, and any failure, including a failed Open, is swallowed, so the
        /// caller never learns whether a row was removed.
        /// </summary>
        public static void SiparisLogSil(string SiparisNo)
        {
            if (string.IsNullOrEmpty(SiparisNo) == false)
            {
                try
                {
                    using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand cmd = new SQLiteCommand(conn);
                        cmd.CommandText = "DELETE FROM SiparisKayit WHERE Id = @id";
                        cmd.Parameters.AddWithValue("@id", SiparisNo);

                        // This inner catch only closes a connection left open by a failed delete;
                        // the using block still disposes it afterwards.
                        try
                        {
                            int AA = cmd.ExecuteNonQuery();
                            conn.Close();
                            conn.Dispose();
                        }
                        catch
                        {
                            if (conn.State == System.Data.ConnectionState.Open)
                                conn.Close();
                        }
                    }
                }

                catch { }
            }
        }

        /// <summary>
        /// Deletes several SiparisKayit rows in one statement from a comma-separated list of Ids.
        /// As in SiparisLogSil, empty input does nothing and all errors are swallowed.
        /// </summary>
        public static void SiparisLogSilByIds(string SiparisNo)
        {
            if (string.IsNullOrEmpty(SiparisNo) == false)
            {
                try
                {
                    using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand cmd = new SQLiteCommand(conn);
                        // Each piece is trimmed and bound as its own parameter, so the values
                        // never become part of the SQL text. For example, "5, 7" gives @id0 = "5"
                        // and @id1 = "7"; "5,,7" also binds an empty string as @id1.
                        string[] ids = SiparisNo.Split(',');
                        List<string> paramNames = new List<string>();
                        for (int i = 0; i < ids.Length; i++)
                        {
                            string paramName = "@id" + i;
                            paramNames.Add(paramName);
                            cmd.Parameters.AddWithValue(paramName, ids[i].Trim());
                        }
                        // The parameter names are joined into the IN list, so "5, 7" yields
                        // "DELETE FROM SiparisKayit WHERE Id IN (@id0,@id1)".
                        cmd.CommandText = "DELETE FROM SiparisKayit WHERE Id IN (" + string.Join(",", paramNames) + ")";
                        try
                        {
                            cmd.ExecuteNonQuery();
                            conn.Close();
                            conn.Dispose();
                        }
                        catch
                        {
                            if (conn.State == System.Data.ConnectionState.Open)
                                conn.Close();
                        }
                    }
                }

                catch { }
            }
        }
        /// <summary>
        /// Sets SiparisAktarildi to 1 on every SiparisKayit row that matches both the package
        /// number and the platform string. If no row matches, the update affects nothing and raises
        /// no error.
        /// </summary>
        public static void SiparisLogAktarildiyap(string packageNumber, string platform)
        {
            using (var sqlConnection1 = new SQLiteConnection(ConnectionString))
            {
                // This try has only a finally, so an exception from Open reaches the caller. Only
                // a failure of the update itself is swallowed by the inner catch.
                try
                {
                    sqlConnection1.Open();
                    SQLiteCommand command = new SQLiteCommand(sqlConnection1);
                    command.CommandText = "UPDATE SiparisKayit SET SiparisAktarildi = 1 WHERE PackageNumber = @packageNumber and Platform = @platform";
                    command.Parameters.Add("@packageNumber", System.Data.DbType.String).Value = packageNumber;
                    command.Parameters.Add("@platform", System.Data.DbType.String).Value = platform;
                    try
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                        sqlConnection1.Close();
                    }
                    catch
                    {
                        if (sqlConnection1.State == System.Data.ConnectionState.Open)
                            sqlConnection1.Close();
                    }
                }
                finally
                {
                    sqlConnection1?.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes SiparisKayit rows whose guncellemeTarihi is more than three months before now,
        /// then removes SearchingHelper rows whose CaptainDateTime is more than one day old. Both
        /// comparisons use SQLite's datetime('now'), which is UTC, and any error is swallowed.
        /// </summary>
        public static void EskiSiparisLoglariTemizle()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = @"DELETE FROM SiparisKayit WHERE datetime(guncellemeTarihi) < datetime('now', '-3 Month')";
                    try
                    {
                        // The two deletes reuse one command and run in order; if the first throws,
                        // the SearchingHelper cleanup is skipped for this call.
                        var EskiSiparisSonuc = cmd.ExecuteNonQuery();
                        cmd.CommandText = @"DELETE FROM SearchingHelper WHERE datetime(CaptainDateTime) < datetime('now', '-1 days')";
                        var EskiSiparisSonuc2 = cmd.ExecuteNonQuery();
                        conn.Close();
                        cmd.Dispose();
                    }
                    catch
                    {
                        if (conn.State == System.Data.ConnectionState.Open)
                            conn.Close();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Saves tarih as the last-update time for a platform. It first looks for an Ayarlar row
        /// for that platform whose SonGuncellemeTarihi lies within four hours of tarih, then
        /// updates if one is found and inserts otherwise. Errors are logged through ErrorLogger
        /// instead of being thrown, apart from the connection Open, which comes before the try.
        /// </summary>
        public static void SonGuncellemeTarihiDuzenle(DateTime tarih, EntegrasyonTipi platform)
        {
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {
                string BaslangicTarihi = "";
                string SonGuncellemeTarihi = "";
                conn.Open();
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    // BETWEEN builds an eight-hour window around the given time: for tarih 12:00
                    // it matches stored values from 08:00 to 16:00 on the same day for the same
                    // platform.
                    cmd.CommandText = "SELECT * FROM Ayarlar WHERE SonGuncellemeTarihi BETWEEN datetime(@sonGuncellemeTarihi, '-4 hour') and datetime(@sonGuncellemeTarihi, '+4 hour') AND Platform = @platform";
                    cmd.Parameters.Add("@sonGuncellemeTarihi", System.Data.DbType.DateTime).Value = tarih;
                    cmd.Parameters.Add("@platform", System.Data.DbType.Int32).Value = (int)platform;

                    using (SQLiteDataReader kullanici = cmd.ExecuteReader())
                    {
                        // Only the first matching row is read. Its two date columns serve purely
                        // as a marker that a row exists.
                        if (kullanici.Read())
                        {
                            BaslangicTarihi = kullanici["BaslangicTarihi"].ToString();
                            SonGuncellemeTarihi = kullanici["SonGuncellemeTarihi"].ToString();
                        }
                    }

                    // If either date column held a value, the row counts as existing. A matching
                    // row with both columns empty therefore leads to the insert branch.
                    if (!string.IsNullOrEmpty(SonGuncellemeTarihi) || !string.IsNullOrEmpty(BaslangicTarihi))
                    {
                        // The update has no date filter, so it rewrites SonGuncellemeTarihi on
                        // every Ayarlar row of this platform, not only the row found by the
                        // windowed select.
                        cmd.CommandText = "UPDATE Ayarlar SET SonGuncellemeTarihi = @sonGuncellemeTarihi WHERE Platform = @platform";
                        cmd.Parameters.Add("@baslangicTarihi", System.Data.DbType.DateTime).Value = BaslangicTarihi;
                    }
                    else
                    {
                        // With no row in the window, a new Ayarlar row is inserted that carries
                        // only the platform and the last-update time.
                        cmd.CommandText = "INSERT INTO Ayarlar (Platform, SonGuncellemeTarihi) VALUES (@platform, @sonGuncellemeTarihi)";
                    }
                    try
                    {
                        int nn = cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        conn.Close();
                    }
                    catch (Exception ex)
                    {
                        cmd.Dispose();
                        if (conn.State == System.Data.ConnectionState.Open)
                            conn.Close();
                        // When SQLite reports an implicit rollback, the whole method runs again
                        // with the same arguments on a fresh connection. The error is still logged
                        // after that retry returns.
                        if (ex.Message.Contains("The transaction has already been implicitly rolled back because of an error"))
                        {
                            SonGuncellemeTarihiDuzenle(tarih, platform);
                        }
                        ErrorLogger.CreateErrorLog(new ErrorModel
                        {
                            IsError = true,
                            Code = "SonGuncellemeTarihiDuzenle",
                            Message = "",
                            ErrorException = ex,
                        });
                    }
                }

                catch (Exception ex)
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    // The outer catch covers failures of the select or of the setup and follows
                    // the same rule: retry on the rollback message, then log.
                    if (ex.Message.Contains("The transaction has already been implicitly rolled back because of an error"))
                    {
                        SonGuncellemeTarihiDuzenle(tarih, platform);
                    }
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        IsError = true,
                        Code = "SonGuncellemeTarihiDuzenle",
                        Message = "",
                        ErrorException = ex,
                    });
                }
            }
        }

        /// <summary>
        /// Saves baslangicTarihi as the start date for a platform. It uses the same
        /// exists-then-update-or-insert pattern as SonGuncellemeTarihiDuzenle, but every error
        /// after Open is swallowed without logging.
        /// </summary>
        public static void BaslangicTarihiGuncelleme(DateTime baslangicTarihi, EntegrasyonTipi platform)
        {
            string BaslangicTarihi = "";
            string SonGuncellemeTarihi = "";
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {
                conn.Open();
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = "SELECT * FROM Ayarlar WHERE SonGuncellemeTarihi BETWEEN datetime(@sonGuncellemeTarihi, '-4 hour') and datetime(@sonGuncellemeTarihi, '+4 hour') AND Platform = @platform";
                    cmd.Parameters.Add("@baslangicTarihi", System.Data.DbType.DateTime).Value = baslangicTarihi;
                    // The lookup window is centered on the new start date, checked against the
                    // stored SonGuncellemeTarihi. A start date of 12:00 finds a row whose
                    // last-update time is between 08:00 and 16:00 for the same platform.
                    cmd.Parameters.AddWithValue("@sonGuncellemeTarihi", baslangicTarihi);
                    cmd.Parameters.Add("@platform", System.Data.DbType.Int32).Value = (int)platform;

                    using (SQLiteDataReader kullanici = cmd.ExecuteReader())
                    {
                        if (kullanici.Read())
                        {
                            BaslangicTarihi = kullanici["BaslangicTarihi"].ToString();
                            SonGuncellemeTarihi = kullanici["SonGuncellemeTarihi"].ToString();
                        }
                    }

                    // If the found row has either date set, the update runs and changes
                    // BaslangicTarihi on all rows of the platform. Otherwise a row holding only
                    // the platform and the start date is inserted.
                    if (!string.IsNullOrEmpty(SonGuncellemeTarihi) || !string.IsNullOrEmpty(BaslangicTarihi))
                    {
                        cmd.CommandText = "UPDATE Ayarlar SET BaslangicTarihi = @baslangicTarihi WHERE Platform = @platform";
                    }
                    else
                    {
                        cmd.CommandText = "INSERT INTO Ayarlar (Platform,BaslangicTarihi) VALUES (@platform, @baslangicTarihi)";
                    }

                    // The reused command still carries all three parameters, so both the update
                    // and the insert find @baslangicTarihi and @platform already bound.
                    int nn = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    conn.Close();
                }

                catch
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                }
            }
        }

        /// <summary>
        /// Looks up the Id of the SiparisKayit row for a package and platform. Nothing here is
        /// caught, so connection or query errors reach the caller.
        /// </summary>
        public static bool SiparisKayitKontrol(string packageNumber, string platform)
        {
            using (var sqlConnection1 = new SQLiteConnection(ConnectionString))
            {
                sqlConnection1.Open();
                SQLiteCommand command = new SQLiteCommand(sqlConnection1)
                {
                    CommandText = "SELECT Id FROM SiparisKayit WHERE PackageNumber = @packageNumber and Platform = @platform"
                };
                command.Parameters.Add("@packageNumber", System.Data.DbType.String).Value = packageNumber;
                command.Parameters.Add("@platform", System.Data.DbType.String).Value = platform;
                var result = command.ExecuteScalar();
                // ExecuteScalar returns null when no row matches, and in that case the method
                // returns false.
                if (result != null)
                {
                    sqlConnection1.Close();

                    return Convert.ToInt32(result) == 1;
                }
                return false;
            }
        }

        /// <summary>
        /// Sets IptalEdildi to 1 on every row that matches the package number and platform. No
        /// exception handling is done here, so any database error reaches the caller.
        /// </summary>
        public static void IptalSiparisDurumGuncelle(string packageNumber, string platform)
        {
            SQLiteConnection sqlConnection1 = new SQLiteConnection(ConnectionString);
            sqlConnection1.Open();
            SQLiteCommand command = new SQLiteCommand(string.Empty, sqlConnection1)
            {
                CommandText = "UPDATE SiparisKayit SET IptalEdildi = 1 WHERE PackageNumber = @packageNumber and Platform = @platform"
            };
            command.Parameters.Add("@packageNumber", System.Data.DbType.String).Value = packageNumber;
            command.Parameters.Add("@platform", System.Data.DbType.String).Value = platform;
            command.ExecuteNonQuery();
            command.Dispose();
            sqlConnection1.Close();
            sqlConnection1.Dispose();
        }

        /// <summary>
        /// Builds a SiparisDurum from the SiparisKayit row that matches the package and platform.
        /// When no row matches, the object comes back as freshly constructed; the Set methods below
        /// read Id 0 as "no row yet".
        /// </summary>
        public static SiparisDurum SiparisDurumBilgisi(string packageNumber, string platform)
        {
            SiparisDurum siparisDurum = new SiparisDurum();
            using (SQLiteConnection sqlConnection1 = new SQLiteConnection(ConnectionString))
            {
                sqlConnection1.Open();
                SQLiteCommand command = new SQLiteCommand(sqlConnection1)
                {
                    CommandText = "SELECT * FROM SiparisKayit WHERE PackageNumber = @packageNumber and Platform = @platform"
                };

                command.Parameters.Add("@packageNumber", System.Data.DbType.String).Value = packageNumber;
                command.Parameters.Add("@platform", System.Data.DbType.String).Value = platform;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // Only the first matching row is used, even if several rows share the same
                    // package number and platform.
                    if (reader.Read())
                    {
                        // The integer columns are converted directly, while the text columns go
                        // through ToString, so a NULL text column comes back as an empty string.
                        siparisDurum.Id = Convert.ToInt32(reader["Id"]);
                        siparisDurum.IptalEdildi = Convert.ToInt32(reader["IptalEdildi"]);
                        siparisDurum.SiparisAktarildi = Convert.ToInt32(reader["SiparisAktarildi"]);
                        siparisDurum.EntegrasyonKaydedildi = Convert.ToInt32(reader["EntegrasyonKaydedildi"]);
                        siparisDurum.PackageNumber = packageNumber;
                        siparisDurum.PlatformDurum = reader["PlatformSiparisDurum"].ToString();
                        siparisDurum.KargoTakipNo = reader["KargoTakipNo"].ToString();
                        siparisDurum.KargoTakipNoDurum = reader["KargoTakipNoDurum"].ToString();
                        siparisDurum.FaturaLinkDurum = reader["FaturaLinkDurum"].ToString();
                        siparisDurum.FaturaLink= reader["FaturaLink"].ToString();
                        // TeslimEdildi falls back to 0 when the column is NULL, so a missing
                        // delivery flag reads as not delivered.
                        siparisDurum.TeslimEdildi = reader["TeslimEdildi"] != null && reader["TeslimEdildi"] != DBNull.Value ? Convert.ToInt32(reader["TeslimEdildi"]) : 0;
                        siparisDurum.Platform = platform;
                    }
                }

                sqlConnection1.Close();
            }
            return siparisDurum;
        }

        /// <summary>
        /// Stores the platform's order status for a package. It reads the current row through
        /// SiparisDurumBilgisi on a separate connection, then inserts a new row or updates the
        /// existing one on a second connection.
        /// </summary>
        public static void SetSiparisPlatformDurum(string PackageNumber, string Platform, string PlatformDurumu)
        {
            SiparisDurum durum = DBIslemleri.SiparisDurumBilgisi(PackageNumber, Platform);
            SQLiteConnection sqlConnection1 = new SQLiteConnection(ConnectionString);
            sqlConnection1.Open();

            // An Id of 0 means no row was found, so a row is inserted holding just the package,
            // the platform and the status. Insert errors are not caught and reach the caller.
            if (durum.Id == 0)
            {
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, sqlConnection1);
                cmd.CommandText = "INSERT INTO SiparisKayit(PackageNumber,Platform,PlatformSiparisDurum) VALUES(@PackageNumber,@Platform,@PlatformDurum)";
                cmd.Parameters.Add("@PackageNumber", System.Data.DbType.String).Value = PackageNumber;
                cmd.Parameters.Add("@Platform", System.Data.DbType.String).Value = Platform;
                cmd.Parameters.Add("@PlatformDurum", System.Data.DbType.String).Value = PlatformDurumu;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            else
            {
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, sqlConnection1);
                cmd.CommandText = "UPDATE SiparisKayit SET PlatformSiparisDurum = @PlatformDurum WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", durum.Id);
                cmd.Parameters.AddWithValue("@PlatformDurum", PlatformDurumu);

                // Update errors are swallowed. When that happens, the command is left undisposed,
                // and the connection is still closed below.
                try
                {
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch
                { }
            }

            sqlConnection1.Close();
            sqlConnection1.Dispose();
        }

        /// <summary>
        /// Stores the cargo tracking number, its status and the delivered flag for a package, using
        /// the same read-then-insert-or-update pattern. teslimEdildi defaults to 0 when the caller
        /// omits it.
        /// </summary>
        public static void SetSiparisPlatformTakipNo(string PackageNumber, string Platform, string KargoTakipNo, string KargoTakipNoDurum,int teslimEdildi=0)
        {
            SiparisDurum durum = DBIslemleri.SiparisDurumBilgisi(PackageNumber, Platform);
            SQLiteConnection sqlConnection1 = new SQLiteConnection(ConnectionString);
            sqlConnection1.Open();

            if (durum.Id == 0)
            {
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, sqlConnection1);
                // On insert, PlatformSiparisDurum is not set, so the new row has no platform
                // status until SetSiparisPlatformDurum writes one.
                cmd.CommandText = "INSERT INTO SiparisKayit(PackageNumber,Platform,KargoTakipNo,KargoTakipNoDurum,TeslimEdildi) VALUES(@PackageNumber,@Platform,@KargoTakipNo,@KargoTakipNoDurum,@TeslimEdildi)";
                cmd.Parameters.Add("@PackageNumber", System.Data.DbType.String).Value = PackageNumber;
                cmd.Parameters.Add("@Platform", System.Data.DbType.String).Value = Platform;
                cmd.Parameters.Add("@KargoTakipNo", System.Data.DbType.String).Value = KargoTakipNo;
                cmd.Parameters.Add("@KargoTakipNoDurum", System.Data.DbType.String).Value = KargoTakipNoDurum;
                cmd.Parameters.Add("@TeslimEdildi", System.Data.DbType.Int32).Value = teslimEdildi;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            else
            {
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, sqlConnection1);
                cmd.CommandText = "UPDATE SiparisKayit SET PlatformSiparisDurum = @PlatformDurum , KargoTakipNo = @KargoTakipNo, KargoTakipNoDurum = @KargoTakipNoDurum,TeslimEdildi = @TeslimEdildi WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", durum.Id);
                cmd.Parameters.AddWithValue("@KargoTakipNo", KargoTakipNo);
                cmd.Parameters.AddWithValue("@KargoTakipNoDurum", KargoTakipNoDurum);
                cmd.Parameters.AddWithValue("@TeslimEdildi", teslimEdildi);
                // The update also writes PlatformSiparisDurum, but with the value just read
                // through SiparisDurumBilgisi, so the stored status is kept as it was.
                cmd.Parameters.AddWithValue("@PlatformDurum", durum.PlatformDurum);

                try
                {
                    // As in the other Set methods, a failing update is swallowed here, while a
                    // failing insert propagates to the caller.
                    int SSSS = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch
                { }
            }

            sqlConnection1.Close();
            sqlConnection1.Dispose();
        }
        /// <summary>
        /// Stores the invoice link and its status for a package. It first reads the current row
        /// through SiparisDurumBilgisi, then inserts when Id is 0 and otherwise updates only the
        /// two invoice columns of that Id.
        /// </summary>
        public static void SetSiparisPlatformFaturaLink(string PackageNumber, string Platform, string FaturaLink, string FaturaLinkDurum)
        {
            SiparisDurum durum = DBIslemleri.SiparisDurumBilgisi(PackageNumber, Platform);
            SQLiteConnection sqlConnection1 = new SQLiteConnection(ConnectionString);
            sqlConnection1.Open();

            // The insert fills only the package, platform and invoice columns; the other status
            // columns of the new row are left to their table defaults.
            if (durum.Id == 0)
            {
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, sqlConnection1);
                cmd.CommandText = "INSERT INTO SiparisKayit(PackageNumber,Platform,FaturaLink,FaturaLinkDurum) VALUES(@PackageNumber,@Platform,@FaturaLink,@FaturaLinkDurum)";
                cmd.Parameters.Add("@PackageNumber", System.Data.DbType.String).Value = PackageNumber;
                cmd.Parameters.Add("@Platform", System.Data.DbType.String).Value = Platform;
                cmd.Parameters.Add("@FaturaLink", System.Data.DbType.String).Value = FaturaLink;
                cmd.Parameters.Add("@FaturaLinkDurum", System.Data.DbType.String).Value = FaturaLinkDurum;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            else
            {
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, sqlConnection1);
                cmd.CommandText = "UPDATE SiparisKayit SET FaturaLink = @FaturaLink , FaturaLinkDurum = @FaturaLinkDurum WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", durum.Id);             
                cmd.Parameters.AddWithValue("@FaturaLink", FaturaLink);
                cmd.Parameters.AddWithValue("@FaturaLinkDurum", FaturaLinkDurum);

                // Update errors are swallowed, so a caller cannot tell whether the invoice link
                // was actually saved.
                try
                {
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch
                { }
            }

            // The connection is closed and disposed explicitly because it is not wrapped in a
            // using block, and it is released this way only when no insert error escaped above.
            sqlConnection1.Close();
            sqlConnection1.Dispose();
        }
    }
}
