/*
 * Reads and writes three SQLite tables: platform attribute rows, cargo-firm links
 * (kargoeslestirme) and shop links (omnimagazaeslestirme). The only state the methods share is
 * ConnectionString, and each call opens and closes its own connection. Each select starts from
 * "WHERE 1=1" and adds a parameterized AND clause for each filter value that is set. Inserts
 * return the new row id through last_insert_rowid on the same connection. When an insert or update
 * fails with a message containing "locked", the method calls itself again with the same object.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.Caching;
using System.Windows;
using Threading = System.Threading.Tasks;
using Formatting = Newtonsoft.Json.Formatting;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// Saves each item as one platformozellik row. Because of INSERT OR REPLACE, a row that
        /// clashes with a table key is replaced, not rejected. The command and its five parameters
        /// are built once, and each loop pass only rebinds their values. An empty list opens and
        /// closes the connection without writing anything.
        /// </summary>
        public static void OmniOzellikKaydet(List<BLOmniOzellik> omniOzellikler)
        {
            using (var clientSqlite = new SQLiteConnection(ConnectionString))
            {
                clientSqlite.Open();
                var commandSqliteFirma = new SQLiteCommand(clientSqlite);
                commandSqliteFirma.CommandText = "INSERT OR REPLACE INTO platformozellik ([platformid], [ozellik1], [ozellik2], [ozellik3], [ozellikadi]) VALUES (@platformid, @ozellik1, @ozellik2, @ozellik3, @ozellikadi);";
                // The parameters are registered once with fixed DbTypes. The loop looks them up by
                // name and overwrites Value, so no duplicates pile up across iterations.
                var platformid = commandSqliteFirma.Parameters.Add("@platformid", DbType.Int32);
                var ozellik1 = commandSqliteFirma.Parameters.Add("@ozellik1", DbType.String);
                var ozellik2 = commandSqliteFirma.Parameters.Add("@ozellik2", DbType.String);
                var ozellik3 = commandSqliteFirma.Parameters.Add("@ozellik3", DbType.String);
                var ozellikadi = commandSqliteFirma.Parameters.Add("@ozellikadi", DbType.String);
                foreach (var omniOzellik in omniOzellikler)
                {
                    // OmniTip is stored as its integer value. The four attribute properties map in
                    // order to ozellik1, ozellik2, ozellik3 and ozellikadi.
                    commandSqliteFirma.Parameters["@platformid"].Value = (int)omniOzellik.OmniTip;
                    commandSqliteFirma.Parameters["@ozellik1"].Value = omniOzellik.OmniOzellikID;
                    commandSqliteFirma.Parameters["@ozellik2"].Value = omniOzellik.OmniOzellikDeger;
                    commandSqliteFirma.Parameters["@ozellik3"].Value = omniOzellik.OmniOzellikTipID;
                    commandSqliteFirma.Parameters["@ozellikadi"].Value = omniOzellik.OmniOzellikTipDeger;

                    // Each row has its own try, so a failing item is skipped and the remaining
                    // items are still written. The caller gets no signal about which rows failed.
                    try
                    {
                        commandSqliteFirma.ExecuteNonQuery();
                    }
                    catch (Exception)
                    { }
                }

                clientSqlite.Close();
            }
        }

        /// <summary>
        /// Returns cargo-firm links ordered by id. With no filter every row is returned; a filter
        /// narrows by platform, by shop cargo firm id when above zero, by the marketplace cargo
        /// firm id using the match kind in FiltreTipi, and by the marketplace cargo firm name.
        /// </summary>
        public static List<BLKargoEslestirme> KargoFirmaEslestirmeSec(BLKargoEslestirmeFiltre f = null)
        {
            // Stays empty when no row matches. Rows are added in id order.
            List<BLKargoEslestirme> list = new List<BLKargoEslestirme>();
            using (var clientSqlite = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand(string.Empty, clientSqlite);
                command.CommandText = "SELECT * FROM kargoeslestirme WHERE 1=1 ";
                // A null filter adds no conditions, so the query is "SELECT * FROM kargoeslestirme
                // WHERE 1=1 ORDER BY id".
                if (f != null)
                {
                    if (f.EntegrasyonTipi.HasValue)
                    {
                        // The base query already opens the condition list with WHERE 1=1, so this
                        // clause and the ones below each append " AND ...".
                        command.CommandText += " AND platform_id=@platform_id";
                        command.Parameters.AddWithValue("@platform_id", (int)f.EntegrasyonTipi);
                    }
                    // Zero or a negative value means "no filter on this column". An id of 0
                    // therefore cannot be searched for.
                    if (f.CalderelKargoFirmaID > 0)
                    {
                        command.CommandText += " AND calderel_kargofirma_id=@calderel_kargofirma_id";
                        command.Parameters.AddWithValue("@calderel_kargofirma_id", f.CalderelKargoFirmaID);
                    }
                    // A null or empty id skips this filter entirely. A FiltreTipi value not listed
                    // below adds no clause either. For id "AR", BaslayanlarAranan binds "AR%",
                    // BiteNlerAranan binds "%AR" and Aranan binds "%AR%". Any % or _ already in
                    // the id also acts as a LIKE wildcard.
                    if (!string.IsNullOrEmpty(f.OmniKargoFirmaID))
                    {
                        switch (f.FiltreTipi)
                        {
                            // The order transfer's desi and barcode lookups ask for the carrier the order names.
                            case FiltreTipi.Desi:
                            case FiltreTipi.Barcode:
                            case FiltreTipi.Esit:
                                command.CommandText += " AND omni_kargofirma_id=@omni_kargofirma_id";
                                command.Parameters.AddWithValue("@omni_kargofirma_id", f.OmniKargoFirmaID);
                                break;
                            case FiltreTipi.BaslayanlarAranan:
                                command.CommandText += " AND omni_kargofirma_id LIKE @omni_kargofirma_id";
                                command.Parameters.AddWithValue("@omni_kargofirma_id", f.OmniKargoFirmaID + "%");
                                break;
                            case FiltreTipi.BiteNlerAranan:
                                command.CommandText += " AND omni_kargofirma_id LIKE @omni_kargofirma_id";
                                command.Parameters.AddWithValue("@omni_kargofirma_id", "%" + f.OmniKargoFirmaID);
                                break;
                            case FiltreTipi.Aranan:
                                command.CommandText += " AND omni_kargofirma_id LIKE @omni_kargofirma_id";
                                command.Parameters.AddWithValue("@omni_kargofirma_id", "%" + f.OmniKargoFirmaID + "%");
                                break;
                        }
                    }
                    // Matches the name exactly, independent of FiltreTipi.
                    if (!string.IsNullOrEmpty(f.OmniKargoFirmaTanim))
                    {
                        command.CommandText += " AND omni_kargofirma_tanim=@omni_kargofirma_tanim";
                        command.Parameters.AddWithValue("@omni_kargofirma_tanim", f.OmniKargoFirmaTanim);
                    }
                }

                // Appended after every optional clause, so the ORDER BY always ends the statement.
                command.CommandText += " ORDER BY id";
                // The connection is opened only once the full command text and parameters are in
                // place.
                clientSqlite.Open();
                SQLiteDataReader read = command.ExecuteReader();
                while (read.Read())
                {
                    BLKargoEslestirme p = new BLKargoEslestirme();
                    // Convert.ToInt32 throws on a database NULL. The id, calderel_kargofirma_id
                    // and platform_id columns must therefore hold values. Text columns turn NULL
                    // into an empty string through ToString.
                    p.ID = Convert.ToInt32(read["id"]);
                    p.CalderelKargoFirmaID = Convert.ToInt32(read["calderel_kargofirma_id"]);
                    p.CalderelKargoFirmaTanim = read["calderel_kargofirma_tanim"].ToString();
                    p.OmniKargoFirmaID = read["omni_kargofirma_id"].ToString();
                    p.OmniKargoFrimaTanim = read["omni_kargofirma_tanim"].ToString();
                    // The date columns are read as text and converted by the ToDateTime extension.
                    // A NULL guncellemetarihi, as on rows never updated, reaches it as an empty
                    // string.
                    p.EklemeTarih = read["eklemetarihi"].ToString().ToDateTime();
                    p.GuncellemeTarih = read["guncellemetarihi"].ToString().ToDateTime();
                    // The stored integer is cast to the enum without a range check. An unknown
                    // number still yields an EntegrasyonTipi value, just one with no named member.
                    p.Platform = (EntegrasyonTipi)Convert.ToInt32(read["platform_id"]);
                    p.KargoFirmaSube = read["omni_kargofirma_sube"].ToString();
                    p.KargoFirmaTel = read["omni_kargofirma_tel"].ToString();
                    // PlatformTanim is not stored. It is computed from Platform each time a row is
                    // read.
                    p.PlatformTanim = Statik.GetStringValue2(p.Platform);
                    list.Add(p);
                }

                // Closing and disposing here happens before the using block also disposes the
                // connection. Repeating Dispose on these objects has no further effect.
                read.Close();
                command.Dispose();
                clientSqlite.Close();
                clientSqlite.Dispose();
            }

            return list;
        }
        /// <summary>
        /// Inserts one cargo-firm link and returns its new row id. eklemetarihi is set to the local
        /// DateTime.Now, and guncellemetarihi is left out of the insert.
        /// </summary>
        public static int KargorFirmaEslestirmeEkle(BLKargoEslestirme p)
        {
            int id = 0;
            using (var clientSqlite = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand(String.Empty, clientSqlite);
                clientSqlite.Open();
                command.CommandText = "INSERT INTO kargoeslestirme(calderel_kargofirma_id,calderel_kargofirma_tanim,omni_kargofirma_id,omni_kargofirma_tanim,eklemetarihi,platform_id, omni_kargofirma_sube, omni_kargofirma_tel) VALUES(@calderel_kargofirma_id,@calderel_kargofirma_tanim,@omni_kargofirma_id,@omni_kargofirma_tanim,@eklemetarihi,@platform_id, @omni_kargofirma_sube, @omni_kargofirma_tel)";
                command.Parameters.AddWithValue("@calderel_kargofirma_id", p.CalderelKargoFirmaID);
                var calderel_kargofirma_tanim = command.Parameters.AddWithValue("@calderel_kargofirma_tanim", p.CalderelKargoFirmaTanim);
                command.Parameters.AddWithValue("@omni_kargofirma_id", p.OmniKargoFirmaID);
                var omni_kargofirma_tanim = command.Parameters.AddWithValue("@omni_kargofirma_tanim", p.OmniKargoFrimaTanim);
                var eklemetarihi = command.Parameters.AddWithValue("@eklemetarihi", DateTime.Now);
                command.Parameters.AddWithValue("@platform_id", (int)p.Platform);
                var omni_kargofirma_sube = command.Parameters.AddWithValue("@omni_kargofirma_sube", p.KargoFirmaSube);
                command.Parameters.AddWithValue("@omni_kargofirma_tel", p.KargoFirmaTel);

                try
                {
                    // last_insert_rowid is tracked per connection, so it must run on this
                    // still-open connection right after the insert. The same command object is
                    // reused, and the new text uses none of the bound parameters.
                    int k = command.ExecuteNonQuery();
                    command.CommandText = "SELECT last_insert_rowid()";
                    // SQLite returns the row id as a boxed long. It has to be unboxed to long
                    // before it can be narrowed to int.
                    id = (int)(long)command.ExecuteScalar();
                    command.Parameters.Clear();
                    command.Dispose();
                    clientSqlite.Close();
                    clientSqlite.Dispose();
                }
                catch (Exception ex)
                {
                    command.Dispose();
                    clientSqlite.Close();
                    clientSqlite.Dispose();
                    // A message containing "locked" starts a fresh call with a new connection and
                    // returns that call's id. It repeats for as long as each attempt fails the
                    // same way, with no delay between attempts. Any other failure returns 0.
                    if (ex.Message.ToLower().Contains("locked"))
                        id = KargorFirmaEslestirmeEkle(p);
                }

                return id;
            }
        }
        /// <summary>
        /// Rewrites every mapped column of the row whose id equals p.ID and stamps guncellemetarihi
        /// with DateTime.Now. platform_id and eklemetarihi keep their stored values. An id with no
        /// row changes nothing and raises no error.
        /// </summary>
        public static void KargorFirmaEslestirmeGuncelle(BLKargoEslestirme p)
        {
            using (var clientSqlite = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand(String.Empty, clientSqlite);
                clientSqlite.Open();
                command.CommandText = "UPDATE kargoeslestirme SET calderel_kargofirma_id=@calderel_kargofirma_id,calderel_kargofirma_tanim=@calderel_kargofirma_tanim,omni_kargofirma_id=@omni_kargofirma_id,omni_kargofirma_tanim=@omni_kargofirma_tanim,guncellemetarihi=@guncellemetarihi, omni_kargofirma_sube=@omni_kargofirma_sube, omni_kargofirma_tel=@omni_kargofirma_tel WHERE id=@id ";
                var id = command.Parameters.AddWithValue("@id", p.ID);
                command.Parameters.AddWithValue("@calderel_kargofirma_id", p.CalderelKargoFirmaID);
                command.Parameters.AddWithValue("@calderel_kargofirma_tanim", p.CalderelKargoFirmaTanim);
                var omni_kargofirma_id = command.Parameters.AddWithValue("@omni_kargofirma_id", p.OmniKargoFirmaID);
                var omni_kargofirma_tanim = command.Parameters.AddWithValue("@omni_kargofirma_tanim", p.OmniKargoFrimaTanim);
                command.Parameters.AddWithValue("@guncellemetarihi", DateTime.Now);
                var omni_kargofirma_sube = command.Parameters.AddWithValue("@omni_kargofirma_sube", p.KargoFirmaSube);
                var omni_kargofirma_tel = command.Parameters.AddWithValue("@omni_kargofirma_tel", p.KargoFirmaTel);

                try
                {
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    command.Dispose();
                    clientSqlite.Close();
                    clientSqlite.Dispose();
                }
                catch (Exception ex)
                {
                    command.Dispose();
                    clientSqlite.Close();
                    clientSqlite.Dispose();
                    // Same lock handling as the insert: the update runs again on a new connection.
                    // Any other exception is dropped, so the caller cannot tell the update failed.
                    if (ex.Message.ToLower().Contains("locked"))
                        KargorFirmaEslestirmeGuncelle(p);
                }
            }
        }
        /// <summary>
        /// Deletes each listed link by id over one connection and one command. The deletes are not
        /// wrapped in a transaction, so each one takes effect on its own. An exception partway
        /// through leaves earlier deletes in place and passes to the caller, because this method
        /// has no catch. An empty list deletes nothing.
        /// </summary>
        public static void KargorFirmaEslestirmeSil(List<BLKargoEslestirme> p)
        {
            using (var clientSqlite = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand(String.Empty, clientSqlite);
                clientSqlite.Open();
                foreach (var eslestirme in p)
                {
                    command.CommandText = "DELETE FROM kargoeslestirme WHERE id=@id ";
                    command.Parameters.AddWithValue("@id", eslestirme.ID);
                    command.ExecuteNonQuery();
                    // AddWithValue adds a new parameter on every call. Clearing after each delete
                    // keeps exactly one @id bound for the next pass.
                    command.Parameters.Clear();
                }
                command.Dispose();
                clientSqlite.Close();
                clientSqlite.Dispose();
            }
        }
        /// <summary>
        /// Returns shop links ordered by id. It uses the same filter scheme as
        /// KargoFirmaEslestirmeSec: null means all rows, and each set filter value adds one AND
        /// clause.
        /// </summary>
        public static List<BLMagazaEslestirme> MagazaEslestirmeSec(BLMagazaEslestirmeFiltre f = null)
        {
            List<BLMagazaEslestirme> list = new List<BLMagazaEslestirme>();
            using (var clientSqlite = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand(String.Empty, clientSqlite);
                command.CommandText = "SELECT * FROM omnimagazaeslestirme WHERE 1=1 ";
                if (f != null)
                {
                    if (f.EntegrasyonTipi.HasValue)
                    {
                        command.CommandText += " AND platform_id=@platform_id";
                        command.Parameters.AddWithValue("@platform_id", (int)f.EntegrasyonTipi.Value);
                    }
                    // Zero or a negative CalderelMagazaID applies no filter.
                    if (f.CalderelMagazaID > 0)
                    {
                        command.CommandText += " AND calderel_magaza_id=@calderel_magaza_id";
                        command.Parameters.AddWithValue("@calderel_magaza_id", f.CalderelMagazaID);
                    }
                    if (!String.IsNullOrEmpty(f.OmniMagazaID))
                    {
                        // Only four kinds of match are handled here. Desi and Barcode, which the
                        // cargo query treats as exact matches, add no clause in this query, so the
                        // given OmniMagazaID is ignored for them.
                        switch (f.FiltreTipi)
                        {
                            case FiltreTipi.Esit:
                                command.CommandText += " AND omni_magaza_id=@omni_magaza_id";
                                command.Parameters.AddWithValue("@omni_magaza_id", f.OmniMagazaID);
                                break;
                            case FiltreTipi.BaslayanlarAranan:
                                command.CommandText += " AND omni_magaza_id LIKE @omni_magaza_id";
                                command.Parameters.AddWithValue("@omni_magaza_id", f.OmniMagazaID + "%");
                                break;
                            case FiltreTipi.BiteNlerAranan:
                                command.CommandText += " AND omni_magaza_id LIKE @omni_magaza_id";
                                command.Parameters.AddWithValue("@omni_magaza_id", "%" + f.OmniMagazaID);
                                break;
                            case FiltreTipi.Aranan:
                                command.CommandText += " AND omni_magaza_id LIKE @omni_magaza_id";
                                command.Parameters.AddWithValue("@omni_magaza_id", "%" + f.OmniMagazaID + "%");
                                break;
                        }
                    }
                }

                command.CommandText += " ORDER BY id";
                // The connection is opened here only if it is not already open. The command text
                // is complete by this point.
                if (clientSqlite.State != ConnectionState.Open)
                {
                    clientSqlite.Open();
                }
                SQLiteDataReader read = command.ExecuteReader();
                while (read.Read())
                {
                    BLMagazaEslestirme p = new BLMagazaEslestirme();
                    p.ID = Convert.ToInt32(read["id"]);
                    p.CalderelMagazaID = Convert.ToInt32(read["calderel_magaza_id"]);
                    p.CalderelMagazaTanim = read["calderel_magaza_tanim"].ToString();
                    p.EklemeTarih = read["eklemetarihi"].ToString().ToDateTime();
                    p.GuncellemeTarih = read["guncellemetarihi"].ToString().ToDateTime();
                    p.Platform = (EntegrasyonTipi)Convert.ToInt32(read["platform_id"]);
                    p.PlatformTanim = Statik.GetStringValue2(p.Platform);
                    p.OmniMagazaID = read["omni_magaza_id"].ToString();
                    // platform_ozellik is stored as plain text and returned unparsed.
                    p.PlatformOzellik = read["platform_ozellik"].ToString();
                    list.Add(p);
                }

                read.Close();
                command.Dispose();
                clientSqlite.Close();
                clientSqlite.Dispose();
            }

            return list;
        }
        /// <summary>
        /// Inserts one shop link and returns its row id, using the same steps as the cargo insert.
        /// eklemetarihi is set to DateTime.Now, and last_insert_rowid is read on the same
        /// connection.
        /// </summary>
        public static int MagazaEslestirmeEkle(BLMagazaEslestirme p)
        {
            int id = 0;
            using (var clientSqlite = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand(String.Empty, clientSqlite);
                clientSqlite.Open();
                command.CommandText = "INSERT INTO omnimagazaeslestirme(calderel_magaza_id,calderel_magaza_tanim,omni_magaza_id,eklemetarihi,platform_id,platform_ozellik) VALUES(@calderel_magaza_id,@calderel_magaza_tanim,@omni_magaza_id,@eklemetarihi,@platform_id,@platform_ozellik)";
                command.Parameters.AddWithValue("@calderel_magaza_id", p.CalderelMagazaID);
                var calderel_magaza_tanim = command.Parameters.AddWithValue("@calderel_magaza_tanim", p.CalderelMagazaTanim);
                command.Parameters.AddWithValue("@omni_magaza_id", p.OmniMagazaID);
                var eklemetarihi = command.Parameters.AddWithValue("@eklemetarihi", DateTime.Now);
                command.Parameters.AddWithValue("@platform_id", (int)p.Platform);
                var platform_ozellik = command.Parameters.AddWithValue("@platform_ozellik", p.PlatformOzellik);

                try
                {
                    int k = command.ExecuteNonQuery();
                    command.CommandText = "SELECT last_insert_rowid()";
                    id = (int)(long)command.ExecuteScalar();
                    command.Parameters.Clear();
                    command.Dispose();
                    clientSqlite.Close();
                    clientSqlite.Dispose();
                }
                catch (Exception ex)
                {
                    command.Dispose();
                    clientSqlite.Close();
                    clientSqlite.Dispose();
                    // A "locked" message reruns the whole insert on a new connection and returns
                    // the id from that attempt. Other failures leave id at 0, which is what the
                    // caller receives.
                    if (ex.Message.ToLower().Contains("locked"))
                        id = MagazaEslestirmeEkle(p);
                }
                return id;
            }
        }
    }
}
