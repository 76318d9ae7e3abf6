/*
 * Stores and prunes the local SQLite tables that map a marketplace's category options and option
 * values to shop-side fields, and keeps a local copy of Trendyol's brand list. Option rows in
 * Eslestirmeler_Secenek are upserted first so each one gets a SecenekID, and the value upsert uses
 * that ID to link Eslestirmeler_Deger rows to their option. The two delete methods remove options
 * or values whose OmniID is not in a keep-list, and they spare values already matched to a shop
 * value. Each method opens its own connection from DBIslemleri.ConnectionString, so no connection
 * or transaction is shared between calls. The brand methods fill and read TrendyolMarkalar and
 * record a sync date after a successful load.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        /// <summary>
        /// Inserts or updates each option, using SelectEslestirmeSecenek to decide which. On
        /// success every item's SecenekID is filled in, either with the new rowid or with the
        /// existing row's ID, so the list can feed EslestirmeDeger_Upsert. Returns false for a null
        /// list or when any exception occurs. There is no transaction here, so rows written before
        /// a failure stay written.
        /// </summary>
        public static bool EslestirmeSecenek_Upsert(List<Eslestirmeler_Secenek> es)
        {
            bool Sonuc = true;
            if (es != null)
            {
                try
                {
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    { 
                        con.Open();
                        foreach (var i in es)
                        {
                            using (var cmd = new SQLiteCommand())
                            {
                                // A row found by platform, name, category, OmniID and EslestirmeID
                                // means update, otherwise insert; if several rows match,
                                // FirstOrDefault takes the first.
                                var varmi = SelectEslestirmeSecenek((EntegrasyonTipi)i.PlatformTipi, i.OmniTanim, i.CalderelKategoriID, false, 0, i.OmniID, i.EslestirmeID, true).FirstOrDefault();
                                cmd.Connection = con;
                                if(varmi == null)
                                {
                                    // Builds the CalderelAlanTipi label. With neither flag it is
                                    // "Diğer"; with both it is "Varyant Tipi, Özel Alan"; with
                                    // only IsVariant it is "Varyant Tipi, ", trailing separator
                                    // included.
                                    var caldereltipi = "Diğer";
                                    if(i.IsVariant || i.AllowCustom)
                                    {
                                        caldereltipi = i.IsVariant ? "Varyant Tipi, " : "";
                                        caldereltipi += i.AllowCustom ? "Özel Alan" : "";
                                    }
                                    cmd.CommandText = "INSERT INTO Eslestirmeler_Secenek ( OmniID, OmniTanim, CalderelAlanTipi, Zorunlu, IsVariant, AllowCustom, CalderelID, CalderelKategoriID, CalderelAlanTipleri, PlatformTipi, ZorunluYaz,  DefaultDeger, OmniFieldAttributeType, EslestirmeID) Values (@OmniID, @OmniTanim, @CalderelAlanTipi,  @Zorunlu, @IsVariant, @AllowCustom, @CalderelID, @CalderelKategoriID, @CalderelAlanTipleri, @PlatformTipi, @ZorunluYaz, @DefaultDeger, @OmniFieldAttributeType, @EslestirmeID)";
                                    // For the two Hepsiburada platform types OmniID is bound with
                                    // an explicit string DbType, while other platforms let
                                    // AddWithValue infer the type from the value.
                                    if (i.PlatformTipi == ((int)EntegrasyonTipi.Hepsiburada) || i.PlatformTipi == ((int)EntegrasyonTipi.Hepsiburada_MarketPlace))
                                        cmd.Parameters.Add("@OmniID", DbType.String).Value = i.OmniID;
                                    else
                                        cmd.Parameters.AddWithValue("@OmniID", i.OmniID);
                                    cmd.Parameters.AddWithValue("@OmniTanim", i.OmniTanim);
                                    cmd.Parameters.AddWithValue("@CalderelAlanTipi", caldereltipi);
                                    cmd.Parameters.AddWithValue("@Zorunlu", i.Zorunlu);
                                    cmd.Parameters.AddWithValue("@IsVariant", i.IsVariant);
                                    cmd.Parameters.AddWithValue("@AllowCustom", i.AllowCustom);
                                    cmd.Parameters.AddWithValue("@CalderelID", i.CalderelID);
                                    cmd.Parameters.AddWithValue("@CalderelKategoriID", i.CalderelKategoriID);
                                    cmd.Parameters.AddWithValue("@CalderelAlanTipleri", i.CalderelAlanTipi);
                                    cmd.Parameters.AddWithValue("@PlatformTipi", i.PlatformTipi);
                                    // ZorunluYaz holds display text derived from the Zorunlu flag,
                                    // so the two columns always agree for rows inserted here.
                                    cmd.Parameters.AddWithValue("@ZorunluYaz", i.Zorunlu ? "Zorunlu" : "Zorunlu Değil");
                                    cmd.Parameters.AddWithValue("@ZorunluAciklama", i.Zorunlu ? "Bu alanın doldurulması zorunludur." : "İsteğe bağlı alan");
                                    cmd.Parameters.AddWithValue("@DefaultDeger", i.DefaultDeger);
                                    cmd.Parameters.AddWithValue("@OmniFieldAttributeType", (int)i.OmniFieldAttributeType);
                                    cmd.Parameters.AddWithValue("@EslestirmeID", i.EslestirmeID);
                                    var re = cmd.ExecuteNonQuery();
                                    // last_insert_rowid is tracked per connection, so it has to
                                    // run on this same open connection right after the INSERT to
                                    // return the new SecenekID.
                                    cmd.CommandText = "Select last_insert_rowid()";
                                    var ids = cmd.ExecuteScalar();
                                    i.SecenekID = Convert.ToInt32(ids);
                                }
                                else
                                {
                                    // The update rewrites only the platform-side fields.
                                    // CalderelID, CalderelKategoriID, CalderelAlanTipleri,
                                    // PlatformTipi and EslestirmeID are left alone, so an existing
                                    // match to shop fields survives a re-import.
                                    cmd.CommandText = "Update Eslestirmeler_Secenek set OmniID = @OmniID, Zorunlu = @Zorunlu, OmniTanim = @OmniTanim, IsVariant = @IsVariant, AllowCustom = @AllowCustom, OmniTanim = @OmniTanim, OmniFieldAttributeType = @OmniFieldAttributeType";
                                    cmd.Parameters.AddWithValue("@SecenekID", varmi.SecenekID);
                                    cmd.Parameters.AddWithValue("@Zorunlu", i.Zorunlu);
                                    if (i.PlatformTipi == ((int)EntegrasyonTipi.Hepsiburada) || i.PlatformTipi == ((int)EntegrasyonTipi.Hepsiburada_MarketPlace))
                                        cmd.Parameters.Add("@OmniID", DbType.String).Value = i.OmniID;
                                    else
                                        cmd.Parameters.AddWithValue("@OmniID", i.OmniID);
                                    cmd.Parameters.AddWithValue("@OmniTanim", i.OmniTanim);
                                    cmd.Parameters.AddWithValue("@IsVariant", i.IsVariant);
                                    cmd.Parameters.AddWithValue("@AllowCustom", i.AllowCustom);
                                    cmd.Parameters.AddWithValue("@OmniFieldAttributeType", (int)i.OmniFieldAttributeType);
                                    i.SecenekID = varmi.SecenekID;
                                    // A null or empty incoming DefaultDeger keeps the stored
                                    // default; only a non-empty value overwrites it.
                                    if (!string.IsNullOrEmpty(i.DefaultDeger))
                                    {
                                        cmd.CommandText += ", DefaultDeger = @DefaultDeger ";
                                        cmd.Parameters.AddWithValue("@DefaultDeger", i.DefaultDeger);
                                    }    
                                    // The WHERE clause is appended last, after the optional
                                    // DefaultDeger assignment, so the SET list stays valid either
                                    // way.
                                    cmd.CommandText += " WHERE SecenekID = @SecenekID";
                                    var ret = cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        con.Close(); con.Dispose();
                    }
                    Sonuc = true;
                }
                catch
                {
                    Sonuc = false;
                }
            }
            else
            {
                Sonuc = false;
            }
            return Sonuc;
        }
        /// <summary>
        /// Adds option values but never updates existing ones. With kontrolEt true it first checks
        /// what is stored and skips duplicates. With false it inserts every item inside one
        /// transaction and ignores rows that fail. Returns false for a null list or when an
        /// exception escapes.
        /// </summary>
        public static bool EslestirmeDeger_Upsert(List<Eslestirmeler_Deger> es, bool kontrolEt = true)
        {
            bool Sonuc = true;
            if (es != null)
            {
                try
                {
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    { 
                        con.Open();
                        if (kontrolEt)
                        {
                            // All stored values are loaded once and filtered in memory, which
                            // avoids one lookup query per incoming item.
                            var secenekdegerleri = SelectEslestirmeDegerAll();
                            foreach (var i in es)
                            {
                                using (var cmd = new SQLiteCommand())
                                {
                                    // A stored row counts as a duplicate only when both SecenekID
                                    // and OmniID match. For example, a stored (5, "12") causes an
                                    // incoming (5, "12") to be skipped, while (6, "12") is still
                                    // inserted.
                                    var varmi = secenekdegerleri.Where(p => p.SecenekID == i.SecenekID).ToList()?.FirstOrDefault(p => p.OmniID == i.OmniID);
                                    cmd.Connection = con;
                                    if (varmi == null)
                                    {
                                        cmd.CommandText = "INSERT INTO Eslestirmeler_Deger ( SecenekID, OmniID, OmniTanim, CalderelDegerID) Values (@SecenekID, @OmniID, @OmniTanim, @CalderelDegerID)";
                                        cmd.Parameters.AddWithValue("@SecenekID", i.SecenekID);
                                        cmd.Parameters.AddWithValue("@OmniID", i.OmniID);
                                        cmd.Parameters.AddWithValue("@OmniTanim", i.OmniTanim);
                                        // A CalderelDegerID of 0 marks a value not yet matched to a
                                        // shop value. The delete methods only remove rows still at
                                        // 0.
                                        cmd.Parameters.AddWithValue("@CalderelDegerID", 0);
                                        var re = cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // One command is reused for every row, so its parameters must be
                            // emptied after each attempt.
                            using (SQLiteCommand cmd = new SQLiteCommand(con))
                            {
                                using (var trans = con.BeginTransaction())
                                {
                                    for (int x = 0; x < es.Count; x++)
                                    {
                                        var deger = es[x];
                                        // A failing insert, such as one hitting a table
                                        // constraint, is swallowed and the loop moves on. The
                                        // remaining rows are still committed.
                                        try
                                        {
                                            cmd.CommandText = "INSERT INTO Eslestirmeler_Deger ( SecenekID, OmniID, OmniTanim, CalderelDegerID) Values (@SecenekID, @OmniID, @OmniTanim, @CalderelDegerID)";
                                            cmd.Parameters.AddWithValue("@SecenekID", deger.SecenekID);
                                            cmd.Parameters.AddWithValue("@OmniID", deger.OmniID);
                                            cmd.Parameters.AddWithValue("@OmniTanim", deger.OmniTanim);
                                            cmd.Parameters.AddWithValue("@CalderelDegerID", 0);
                                            var re = cmd.ExecuteNonQuery();
                                        }
                                        catch
                                        {
                                        }
                                        finally
                                        {
                                            // Clearing in finally also resets the parameters after
                                            // a failed insert, so the next row never sees
                                            // duplicate parameter names.
                                            cmd.Parameters.Clear();
                                        }
                                    }
                                    // All inserts are committed together at the end; until then
                                    // none of them is visible to other connections.
                                    trans.Commit();
                                }
                            }
                        }
                        con.Close(); con.Dispose();
                    }
                    Sonuc = true;
                }
                catch
                {
                    Sonuc = false;
                }
            }
            else
            {
                Sonuc = false;
            }
            return Sonuc;
        }
        /// <summary>
        /// Deletes the values of one option whose OmniID is not in the keep-list, but only those
        /// with CalderelDegerID 0. An empty keep-list makes the method do nothing at all.
        /// </summary>
        public static void EslestirmeSecenekDegerDelete(int SecenekID, List<string> SilinmeyecekSecenekler)
        {
            if (SilinmeyecekSecenekler.Count > 0)
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    StringBuilder sb = new StringBuilder();
                    List<string> degerler = new List<string>();
                    foreach (var i in SilinmeyecekSecenekler)
                    {
                        // Each kept OmniID gets its own numbered parameter, and degerler.Count
                        // before the Add supplies the index. For example, ["a","b"] yields " AND
                        // OmniID<>@OmniID0 AND OmniID<>@OmniID1", bound to "a" and "b".
                        sb.Append(" AND OmniID<>@OmniID" + degerler.Count);
                        degerler.Add(i);
                    }

                    con.Open();
                    SQLiteCommand cmd1 = new SQLiteCommand(string.Empty, con);
                    cmd1.CommandText = @"DELETE from Eslestirmeler_Deger where SecenekID = @SecenekID " + sb.ToString() + " AND CalderelDegerID=0";
                    cmd1.Parameters.Add("@SecenekID", DbType.Int32).Value = SecenekID;
                    for (int x = 0; x < degerler.Count; x++)
                    {
                        cmd1.Parameters.AddWithValue("@OmniID" + x, degerler[x]);
                    }
                    // The delete runs before VACUUM and outside its try, so a failed delete throws
                    // to the caller.
                    var xRe = cmd1.ExecuteNonQuery();
                    // VACUUM rebuilds the database file to reclaim freed pages. Its failure is
                    // ignored because the delete has already taken effect.
                    try
                    {
                        cmd1.CommandText = "VACUUM";
                        var re = cmd1.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                    }
                    cmd1.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes the options of one platform and category whose OmniID is not in the keep-list.
        /// It first collects their SecenekIDs, then deletes their unmatched values, then deletes
        /// the option rows themselves. An empty keep-list skips all of this.
        /// </summary>
        public static void EslestirmeSecenekDelete(EntegrasyonTipi PlatformTipi, int CalderelKategoriID, List<string> SilinmeyecekSecenekler)
        {
            if (SilinmeyecekSecenekler.Count > 0)
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    List<int> ids = new List<int>();
                    string exeptids = string.Empty;
                    List<string> degerler = new List<string>();
                    foreach (var i in SilinmeyecekSecenekler)
                    {
                        exeptids += " AND OmniID<>@OmniID" + degerler.Count;
                        degerler.Add(i);
                    }
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);


                    // The platform and category integers are formatted into the SQL text, while
                    // the OmniID exclusions stay parameters. The join supplies PlatformTipi
                    // through EslestirmeID, and the WHERE on Eslestirmeler.PlatformTipi drops
                    // options that have no Eslestirmeler row.
                    cmd.CommandText = string.Format("SELECT Eslestirmeler_Secenek.SecenekID FROM Eslestirmeler_Secenek LEFT JOIN Eslestirmeler ON Eslestirmeler_Secenek.EslestirmeID = Eslestirmeler.EslestirmeID WHERE Eslestirmeler.PlatformTipi = {0} and Eslestirmeler_Secenek.CalderelKategoriID = {1} {2}", Convert.ToInt32(PlatformTipi), CalderelKategoriID, exeptids);
                    for (int x = 0; x < degerler.Count; x++)
                    {
                        cmd.Parameters.AddWithValue("@OmniID" + x, degerler[x]);
                    }
                    var red = cmd.ExecuteReader();
                    while (red.Read())
                    {
                        ids.Add(Convert.ToInt32(red["SecenekID"]));
                    }
                    red.Close();
                    // When no option qualifies, both deletes are skipped and only VACUUM runs.
                    if (ids.Count > 0)
                    {
                        cmd.Parameters.Clear();
                        // A single typed parameter is reused, and only its value changes from one
                        // option ID to the next.
                        cmd.Parameters.Add("@SecenekID", DbType.Int32);
                        foreach (var i in ids)
                        {
                            // Values already matched (CalderelDegerID not 0) are kept here, but
                            // their option row is still deleted below.
                            cmd.CommandText = "DELETE from Eslestirmeler_Deger where SecenekID = @SecenekID  AND CalderelDegerID=0";
                            cmd.Parameters["@SecenekID"].Value = i;
                            cmd.ExecuteNonQuery();
                        }
                        // The parameters were cleared at the start of this block, so the OmniID
                        // parameters are added again for the final delete, whose subquery repeats
                        // the same filter as the SELECT.
                        for (int x = 0; x < degerler.Count; x++)
                        {
                            cmd.Parameters.AddWithValue("@OmniID" + x, degerler[x]);
                        }
                        cmd.CommandText = string.Format("DELETE FROM Eslestirmeler_Secenek WHERE SecenekID in (SELECT Eslestirmeler_Secenek.SecenekID FROM Eslestirmeler_Secenek LEFT JOIN Eslestirmeler ON Eslestirmeler_Secenek.EslestirmeID = Eslestirmeler.EslestirmeID WHERE Eslestirmeler.PlatformTipi = {0} and Eslestirmeler_Secenek.CalderelKategoriID = {1} {2})", Convert.ToInt32(PlatformTipi), CalderelKategoriID, exeptids);
                        cmd.ExecuteNonQuery();
                    }
                    try
                    {
                        cmd.CommandText = "VACUUM";
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {

                    }
                    // The command is disposed explicitly here, while the connection is disposed by
                    // the surrounding using.
                    cmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Stores Trendyol brands. With delete true it empties the table and inserts every brand.
        /// With delete false it appends only brands whose id is not already in mevcutMarkalar. A
        /// null or empty list returns false without touching the table. After a successful load the
        /// sync date for TrendyolMarkalar is recorded.
        /// </summary>
        public static bool TrendyolMarkarlariAl(List<TYBrand> brands,bool delete = true, List<TYBrand> mevcutMarkalar = null)
        {
            bool res = true;
            if (brands != null)
            {
                if (brands.Count > 0)
                {
                    try
                    {
                        // A null mevcutMarkalar becomes an empty list so Any works. With delete
                        // false and no list passed, every brand is inserted.
                        mevcutMarkalar = mevcutMarkalar == null ? new List<TYBrand>() : mevcutMarkalar;
                        using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                        {
                            con.Open();
                            using (SQLiteCommand cmd = new SQLiteCommand(con))
                            {
                                if (delete)
                                {
                                    // Clearing the table and running VACUUM both happen before the
                                    // transaction starts, since SQLite cannot run VACUUM inside a
                                    // transaction.
                                    cmd.CommandText = "DELETE from TrendyolMarkalar";
                                    var rex = cmd.ExecuteNonQuery();
                                    try
                                    {
                                        cmd.CommandText = "VACUUM";
                                        var rxe = cmd.ExecuteNonQuery();
                                    }
                                    catch
                                    {
                                    }
                                }
                                using (var trans = con.BeginTransaction())
                                {
                                    foreach (var i in brands)
                                    {
                                        if (!delete)
                                        {                                            
                                            // Brands are compared by id only. The check scans the
                                            // whole list once for each incoming brand.
                                            if (mevcutMarkalar.Any(p => p.id == i.id))
                                            {
                                                continue;
                                            }
                                        }
                                        cmd.CommandText = "Insert into TrendyolMarkalar (id,name) VALUES (@id, @name)";
                                        cmd.Parameters.AddWithValue("@id", i.id);
                                        cmd.Parameters.AddWithValue("@name", i.name);
                                        cmd.ExecuteNonQuery();
                                        // Clearing the parameters stops the next iteration's
                                        // AddWithValue calls from adding a second @id and @name.
                                        cmd.Parameters.Clear();
                                    }
                                    trans.Commit();
                                }
                            }
                            con.Close(); con.Dispose();
                        }
                        res = true;
                    }
                    catch
                    {
                        res = false;
                    }
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                res = false;
            }
            // The sync timestamp is written only after a successful load, so a failed or empty
            // import leaves the previous date in place.
            if (res)
            {
                SyncTable_SetUpdateDate("default", "TrendyolMarkalar", false);
            }
            return res;
        }
        /// <summary>
        /// Reads brands, filtered by id when it is above 0 and by exact name when it is non-empty;
        /// the defaults return all rows. Errors are logged with the query arguments, and the method
        /// returns whatever rows were read before the failure, possibly none, but never null.
        /// </summary>
        public static List<TYBrand> SelectTrendyolMarkalar(int id = 0, string name = "")
        {
            List<TYBrand> emirs = new List<TYBrand>();
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    // "WHERE 1=1" lets each optional filter be appended with a leading AND,
                    // whichever combination is used.
                    SQLiteCommand cmd = new SQLiteCommand("Select * from TrendyolMarkalar WHERE 1=1 ", con);
                    if (id > 0)
                    {
                        cmd.CommandText += @" AND id = @id";
                        var parameter1 = cmd.Parameters.AddWithValue("@id", id);
                    }
                    if (!string.IsNullOrEmpty(name))
                    {
                        cmd.CommandText += @" AND name = @name";
                        var parameter1 = cmd.Parameters.AddWithValue("@name", name);
                    }
                    // When a name filter is present it is the last comparison, so this collation
                    // makes the name match ignore ASCII case.
                    cmd.CommandText += @" COLLATE NOCASE";
                    con.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@name", name);
                    SQLiteDataReader red = cmd.ExecuteReader();
                    while (red.Read())
                    {
                        // Every column value is read as a string and converted, so id goes through
                        // Helper.ToInt rather than a direct cast.
                        TYBrand em = new TYBrand
                        {
                            id = Helper.ToInt(red["id"].ToString()),
                            name = red["name"].ToString()
                        };
                        emirs.Add(em);
                    }
                    red.Close(); cmd.Dispose();
                    con.Close(); con.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2(),
                    Code = "SelectTrendyolMarkalar",
                    ErrorException = ex,
                    IsError = true,
                    Message = string.Format("Trendyol markaları localden beklenen şekilde okunamadı. id: {0}, name: {1}", id, name)
                });
            }
            return emirs;
        }
    }
}
