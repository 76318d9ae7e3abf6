/*
 * Keeps local SQLite brand tables for BradeNex, Flo, Maximum and Modanisa in step with incoming
 * brand lists, and reads those tables and a Hopi brand table back as model lists. Each sync method
 * first calls its matching Select method to load the stored rows. It then opens its own connection
 * and, for each incoming brand, inserts it or rewrites its name. It records a sync date through
 * SyncTable_SetUpdateDate only when the whole loop finished. The Select methods catch and log
 * their own errors, so a sync whose read fails sees an empty list and sends every incoming brand
 * to the INSERT path. Each call opens its own connection from DBIslemleri.ConnectionString, and
 * the methods share nothing but the database.
 */
using MarketPlace.Model;
using static SoldeVan.BL.Modanisa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        /// <summary>
        /// This merges the incoming BradeNex brands into YB_BradeNexMarkalar by brand_id. Unknown
        /// ids are inserted and ids whose name differs are renamed. Rows missing from the input are
        /// never deleted. It returns true only for a non-empty list that was written without error.
        /// </summary>
        public static bool BradeNexMarkarlariAl(List<SFBrand> brands)
        {
            // Starts true, but every branch below reassigns it, so the result is decided only by
            // the null/empty check and by whether the try block completes.
            bool islem = true;
            if (brands != null && brands.Count > 0)
            {
                try
                {
                    // Stored rows are read once, before the write connection opens. If that read
                    // fails it is logged inside SelectBradeNexMarkalar and this list comes back
                    // empty, so every incoming brand takes the INSERT branch.
                    List<SFBrand> markalarlist = SelectBradeNexMarkalar();
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        // One command object serves every brand in the loop; only its text and
                        // parameters change from one iteration to the next.
                        SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);

                        foreach (SFBrand brand in brands)
                        {
                            // Linear search of the stored list for each incoming brand. The list
                            // is never updated inside the loop, so a brand_id that appears twice
                            // in the input and is absent from the table reaches the INSERT twice.
                            SFBrand markaExist = markalarlist.Where(x => x.brand_id == brand.brand_id).FirstOrDefault();
                            // The command is reused, so clearing is needed; without it the
                            // previous brand's @id and @value would still be attached when the new
                            // pair is added.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@id", brand.brand_id);
                            cmd.Parameters.AddWithValue("@value", brand.name);
                            if(markaExist == null)
                            {
                                cmd.CommandText = "INSERT INTO YB_BradeNexMarkalar(id, value) values (@id, @value)";
                                cmd.ExecuteNonQuery();
                            }
                            else if(markaExist != null)
                            {
                                // Plain string inequality, so case counts: a stored "Nike" against
                                // an incoming "NIKE" issues an UPDATE, while identical names issue
                                // no statement at all.
                                if(markaExist.name != brand.name)
                                {
                                    cmd.CommandText = "UPDATE YB_BradeNexMarkalar set value = @value where id = @id";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        con.Close();
                        con.Dispose();
                    }
                    islem = true;
                }
                catch (Exception)
                {
                    // No transaction wraps the loop, so brands written before the failing
                    // statement stay in the table while the method returns false and the sync date
                    // is left unchanged.
                    islem = false;
                }
            }
            else
            {
                // A null or empty list counts as a failure, so no sync date is recorded for it.
                islem = false;
            }
            if (islem)
            {
                // This call sits outside the try, so an exception thrown here reaches the caller
                // even though the merge itself succeeded.
                SyncTable_SetUpdateDate("SyncDate_BradeNexMarkalar", "7 GÃ¼n", false);
            }

            return islem;
        }

        /// <summary>
        /// This reads YB_BradeNexMarkalar ordered by name. On any error it logs with the BradeNex
        /// marketplace name and returns whatever rows were read so far, which may be none. It never
        /// throws.
        /// </summary>
        public static List<SFBrand> SelectBradeNexMarkalar(int id = 0, string name = "")
        {
            // Created before the try, so rows already read survive a failure partway through the
            // reader loop and are still returned.
            List<SFBrand> markalar = new List<SFBrand>();

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand("select * from YB_BradeNexMarkalar", con);

                    // Zero or a negative id means no id filter is added.
                    if (id > 0)
                    {
                        cmd.CommandText += @" where id = @id";
                        cmd.Parameters.AddWithValue("@id", id);
                    }
                    if (!string.IsNullOrEmpty(name))
                    {
                        // LIKE gets the name exactly as passed, with no wildcards added. "Nik"
                        // therefore matches only a value equal to "Nik" unless the caller includes
                        // % or _. SQLite's LIKE ignores ASCII case, so "nike" still matches
                        // "Nike".
                        cmd.CommandText += @" where value like @value";
                        cmd.Parameters.AddWithValue("@value", name);
                    }
                    // Appended last so the ordering follows whatever where text was added above.
                    cmd.CommandText += @" order by value asc";

                    con.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@value", name);
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each row maps the id column through Helper.ToInt into brand_id and the
                        // value column into name. BradeNexMarkarlariAl matches and compares on
                        // exactly these two properties.
                        SFBrand brand = new SFBrand
                        {
                            brand_id = Helper.ToInt(reader["id"].ToString()),
                            name = reader["value"].ToString()
                        };
                        markalar.Add(brand);
                    }
                    reader.Close();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The failure is logged, not rethrown, with the id and name arguments placed in
                // the message.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "SelectBradeNexMarkalar",
                    ErrorException = ex,
                    IsError = true,
                    Message = string.Format("Markalar alınırken hata iletisi: \nid:{0}, name:{1}", id, name),
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.BradeNex)
                });
            }
            return markalar;
        }

        /// <summary>
        /// This has the same merge rules as the BradeNex sync, applied to YB_FloMarkalar and keyed
        /// on FLBrand.id. A successful run records its own sync date entry.
        /// </summary>
        public static bool FloMarkarlariAl(List<FLBrand> brands)
        {
            bool islem = true;
            if (brands != null && brands.Count > 0)
            {
                try
                {
                    // Same read-before-write step as the BradeNex sync. Here the stored and
                    // incoming brands are matched on FLBrand.id.
                    List<FLBrand> markalarlist = SelectFloMarkalar();
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);

                        foreach (FLBrand brand in brands)
                        {
                            // Not refreshed during the loop, so a repeated id in the input that is
                            // missing from the table is inserted once per occurrence.
                            FLBrand markaExist = markalarlist.Where(x => x.id == brand.id).FirstOrDefault();
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@id", brand.id);
                            cmd.Parameters.AddWithValue("@value", brand.name);
                            if (markaExist == null)
                            {
                                cmd.CommandText = "INSERT INTO YB_FloMarkalar(id, value) values (@id, @value)";
                                cmd.ExecuteNonQuery();
                            }
                            else if (markaExist != null)
                            {
                                // Case-sensitive comparison. An unchanged name sends nothing to
                                // the database.
                                if (markaExist.name != brand.name)
                                {
                                    cmd.CommandText = "UPDATE YB_FloMarkalar set value = @value where id = @id";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        con.Close();
                        con.Dispose();
                    }
                    islem = true;
                }
                catch
                {
                    // The exception is swallowed without logging, so the false return is the only
                    // sign of the failure. Rows written before it remain.
                    islem = false;
                }
            }
            else
            {
                // A null or empty input is reported as failure, and the Flo sync date is not
                // touched.
                islem = false;
            }
            if (islem)
            {
                // Reached only after a complete pass. It uses its own key and its own second
                // argument, separate from the BradeNex entry.
                SyncTable_SetUpdateDate("SyncDate_FloMarkalar", "3 GÃ¼n", false);
            }

            return islem;
        }

        /// <summary>
        /// Reads every row of YB_FloMarkalar ordered by value into FLBrand objects, with id
        /// converted through Helper.ToInt. The query text has no placeholders, so the id and name
        /// arguments do not narrow the result; they appear only in the error log message. On
        /// failure it logs with the FLO label and returns the rows read so far.
        /// </summary>
        public static List<FLBrand> SelectFloMarkalar(int id = 0, string name = "")
        {
            List<FLBrand> markalar = new List<FLBrand>();

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand("select * from YB_FloMarkalar order by value", con);
                    con.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@value", name);
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        FLBrand brand = new FLBrand
                        {
                            id = Helper.ToInt(reader["id"].ToString()),
                            name = reader["value"].ToString()
                        };
                        markalar.Add(brand);
                    }
                    reader.Close();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "SelectFloMarkalar",
                    ErrorException = ex,
                    IsError = true,
                    Message = string.Format("Markalar alınırken hata iletisi: \nid:{0}, name:{1}", id, name),
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.FLO)
                });
            }
            return markalar;
        }

        /// <summary>
        /// Same insert-or-rename merge, here into YB_MaximumMarkalar. The key is
        /// MaximumBrandModel.id, which SelectMaximumMarkalar fills with the column's text. Matching
        /// is therefore a string comparison: a stored "12" and an incoming "012" count as different
        /// brands, and the second is inserted.
        /// </summary>
        public static bool MaximumMarkarlariAl(List<MaximumBrandModel> brands)
        {
            bool islem = true;
            if (brands != null && brands.Count > 0)
            {
                try
                {
                    List<MaximumBrandModel> markalarlist = SelectMaximumMarkalar();
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);

                        foreach (MaximumBrandModel brand in brands)
                        {
                            MaximumBrandModel markaExist = markalarlist.Where(x => x.id == brand.id).FirstOrDefault();
                            // Cleared each iteration because the single command object is reused
                            // for every brand.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@id", brand.id);
                            cmd.Parameters.AddWithValue("@value", brand.name);
                            if (markaExist == null)
                            {
                                cmd.CommandText = "INSERT INTO YB_MaximumMarkalar(id, value) values (@id, @value)";
                                cmd.ExecuteNonQuery();
                            }
                            else if (markaExist != null)
                            {
                                if (markaExist.name != brand.name)
                                {
                                    cmd.CommandText = "UPDATE YB_MaximumMarkalar set value = @value where id = @id";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        con.Close();
                        con.Dispose();
                    }
                    islem = true;
                }
                catch
                {
                    // Any failure in the read or the loop ends here without logging. Earlier
                    // inserts and updates stay committed.
                    islem = false;
                }
            }
            else
            {
                islem = false;
            }
            if (islem)
            {
                // Written only when the whole list was processed without an exception.
                SyncTable_SetUpdateDate("SyncDate_MaximumMarkalar", "7 Gün", false);
            }

            return islem;
        }

        /// <summary>
        /// Reads all of YB_MaximumMarkalar ordered by value. The id is kept as the column's text
        /// form and is not parsed. As in the Flo reader, the arguments do not filter the rows and
        /// only reach the log message.
        /// </summary>
        public static List<MaximumBrandModel> SelectMaximumMarkalar(int id = 0, string name = "")
        {
            List<MaximumBrandModel> markalar = new List<MaximumBrandModel>();

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand("select * from YB_MaximumMarkalar order by value", con);
                    con.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@value", name);
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        MaximumBrandModel brand = new MaximumBrandModel
                        {
                            id = reader["id"].ToString(),
                            name = reader["value"].ToString()
                        };
                        markalar.Add(brand);
                    }
                    reader.Close();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "SelectMaximumMarkalar",
                    ErrorException = ex,
                    IsError = true,
                    Message = string.Format("Markalar alınırken hata iletisi: \nid:{0}, name:{1}", id, name),
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Maximum)
                });
            }
            return markalar;
        }

        public static bool ModanisaMarkarlariAl(List<ModanisaBrandsList> brands)
        {
            bool islem = true;
            if (brands != null && brands.Count > 0)
            {
                try
                {
                    // Stored Modanisa brands are loaded first. A read failure is logged there and
                    // yields an empty list, which sends every incoming brand to the INSERT.
                    List<ModanisaBrandsList> markalarlist = SelectModanisaMarkalar();
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);

                        foreach (ModanisaBrandsList brand in brands)
                        {
                            // Matching is on the integer id filled by SelectModanisaMarkalar. A
                            // duplicate id in the input is inserted again because this list is
                            // never updated in the loop.
                            ModanisaBrandsList markaExist = markalarlist.Where(x => x.id == brand.id).FirstOrDefault();
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@id", brand.id);
                            cmd.Parameters.AddWithValue("@value", brand.name);
                            if (markaExist == null)
                            {
                                cmd.CommandText = "INSERT INTO YB_ModanisaMarkalar(id, value) values (@id, @value)";
                                cmd.ExecuteNonQuery();
                            }
                            else if (markaExist != null)
                            {
                                if (markaExist.name != brand.name)
                                {
                                    cmd.CommandText = "UPDATE YB_ModanisaMarkalar set value = @value where id = @id";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        con.Close();
                        con.Dispose();
                    }
                    islem = true;
                }
                catch
                {
                    // Errors are swallowed here, and the method only reports false. Rows already
                    // written are not rolled back.
                    islem = false;
                }                
            }
            else
            {
                islem = false;
            }
            if(islem)
            {
                // Recorded only after a full successful pass, under the Modanisa sync key.
                SyncTable_SetUpdateDate("SyncDate_ModanisaMarkalar", "5 Gün", false);
            }

            return islem;
        }

        /// <summary>
        /// Reads all of YB_ModanisaMarkalar ordered by value. The arguments do not narrow the query
        /// and are used only in the log text.
        /// </summary>
        public static List<ModanisaBrandsList> SelectModanisaMarkalar(int id = 0, string name = "")
        {
            List<ModanisaBrandsList> markalar = new List<ModanisaBrandsList>();

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand("select * from YB_ModanisaMarkalar order by value", con);
                    con.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@value", name);
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        ModanisaBrandsList brand = new ModanisaBrandsList
                        {
                            id = Convert.ToInt32(reader["id"]),
                            name = reader["value"].ToString()
                        };
                        markalar.Add(brand);
                    }
                    reader.Close();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "SelectModanisaMarkalar",
                    ErrorException = ex,
                    IsError = true,
                    Message = string.Format("Markalar alınırken hata iletisi: \nid:{0}, name:{1}", id, name),
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }
            return markalar;
        }

        /// <summary>
        /// Read-only loader for YB_HopiMarkalar, ordered by value. Rows become HopiMarkaOptions
        /// with id and value properties. No Hopi sync method appears in this class. Neither
        /// argument filters the rows; both go only into the error message logged with the Hopi
        /// label.
        /// </summary>
        public static List<HopiMarkaOptions> SelectHopiMarkalar(int id = 0, string value = "")
        {
            List<HopiMarkaOptions> markalar = new List<HopiMarkaOptions>();

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand("select * from YB_HopiMarkalar order by value", con);
                    con.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@value", value);
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        HopiMarkaOptions brand = new HopiMarkaOptions
                        {
                            id = Convert.ToInt32(reader["id"]),
                            value = reader["value"].ToString()
                        };
                        markalar.Add(brand);
                    }
                    reader.Close();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "SelectHopiMarkalar",
                    ErrorException = ex,
                    IsError = true,
                    Message = string.Format("Hopi Markaları alınırken hata iletisi: \nid:{0}, value:{1}", id, value),
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hopi)
                });
            }
            return markalar;
        }

        /// <summary>
        /// Deletes every YB_CicekSepetiEslestirme row whose csId equals the argument. A value with
        /// no matching row deletes nothing. Unlike the other methods here it has no try/catch, so
        /// connection or SQL errors reach the caller.
        /// </summary>
        public static void cicekUrunSil(string csId)
        {
            using(SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                con.Open(); // connect to DB  
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, con)
                {
                    CommandText = @"delete from YB_CicekSepetiEslestirme where csId = @csId"
                };
                // csId is bound as a parameter, so its text is passed as a value and is never
                // joined into the SQL.
                cmd.Parameters.AddWithValue("@csId", csId);
                cmd.ExecuteNonQuery();
                con.Close();
                con.Dispose();
            }
        }
    }
}
