/*
 * Reads and writes local SQLite tables for marketplace product records (cs_urunler,
 * hepsiburada_urunler) and Calderel reference data (calderel_marka,
 * calderel_teknik_detay_ozellik). Each method opens its own connection from
 * DBIslemleri.ConnectionString and closes it before returning. The upserts first load the current
 * rows into memory through the matching select method. For each incoming item they then choose
 * INSERT or UPDATE against that snapshot, reusing one command whose parameters are cleared for
 * every item. Failures become a false result or an error-log entry, except in HBYolUrunSil, which
 * lets exceptions through; the Calderel upserts record a sync date only after success.
 */
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {

        #region ÇiçekSepeti

        /// <summary>
        /// Loads cs_urunler rows as CSData objects, filling only stockCode, barcode, createDate and
        /// lastUpdateDate. UpsertCicekUrunler uses the result as its snapshot for deciding whether
        /// a product already exists.
        /// </summary>
        public static List<SoldeVan.BL.CSData> SelectcicekUrunler(int id = 0, int varyasyon_id = 0, string cs_id = "")
        {
            List<SoldeVan.BL.CSData> urunListe = new List<SoldeVan.BL.CSData>();
            try
            {
                #region Values
                #endregion
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    // The query text has no condition beyond the always-true 1 = 1, so the reader
                    // walks all rows of cs_urunler.
                    SQLiteCommand _SQLiteCommand = new SQLiteCommand("Select * From cs_urunler Where 1 = 1", con);
                    con.Open();
                    _SQLiteCommand.Parameters.AddWithValue("@tid", id);
                    var prmcs_id = _SQLiteCommand.Parameters.AddWithValue("@stockCode", cs_id);
                    var prmvarId = _SQLiteCommand.Parameters.AddWithValue("@vid", varyasyon_id);

                    SQLiteDataReader dr = _SQLiteCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        // Both date columns are read as strings and converted through
                        // Helper.ToDatetime, so a NULL column reaches it as an empty string.
                        urunListe.Add(new SoldeVan.BL.CSData
                        {
                            stockCode = dr["stockCode"].ToString()
                            ,
                            barcode = dr["barcode"].ToString()
                            ,
                            createDate = Helper.ToDatetime(dr["createDate"].ToString()),
                            lastUpdateDate = Helper.ToDatetime(dr["lastUpdateDate"].ToString()),
                        });
                    }
                    // On an exception these lines are skipped and control jumps to the catch; the
                    // using statement still disposes the connection.
                    dr.Close();
                    _SQLiteCommand.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The log message carries id and varyasyon_id, and Pazaryeri tags the entry with
                // the ÇiçekSepeti integration type.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "DBLocal.SelectcicekUrunler",
                    ErrorException = ex,
                    IsError = true,
                    Message = $"id{id} varID{varyasyon_id}",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CS)
                });
            }
            // After an exception the method still returns the rows read before the failure, so an
            // empty list can mean either an empty table or a failed read.
            return urunListe;
        }


        /// <summary>
        /// Inserts products not yet stored and refreshes lastUpdateDate on those that are,
        /// returning true only if the whole loop ran without an exception.
        /// </summary>
        public static bool UpsertCicekUrunler(List<CSData> urunler)
        {
            bool sonuc = true;

            // A null or empty list returns false without opening a connection.
            if (urunler != null && urunler.Count > 0)
            {
                try
                {
                    // The snapshot is read once, before the loop, and is never refreshed. Example:
                    // if the table holds stockCode A and the input is [A, B, B], A takes the
                    // UPDATE branch and both B items take the INSERT branch.
                    var liste = SelectcicekUrunler();
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        SQLiteCommand _SQLiteCommand = new SQLiteCommand("", con);
                        foreach (var urun in urunler)
                        {
                            // Existence is decided by matching stockCode only, with the first
                            // match used.
                            var cicekUrun = liste.Where(x => x.stockCode == urun.stockCode).FirstOrDefault();
                            // The command is reused for every item, so its parameters are cleared
                            // before this item's values are bound.
                            _SQLiteCommand.Parameters.Clear();
                            var prmStockCode = _SQLiteCommand.Parameters.AddWithValue("@stockCode", urun.stockCode);
                            var prmbarcode = _SQLiteCommand.Parameters.AddWithValue("@barcode", urun.barcode);

                            if (cicekUrun == null)
                            {
                                // A new row gets barcode, stockCode and createDate from the item.
                                // lastUpdateDate is left unset here and is written only by the
                                // UPDATE branch.
                                _SQLiteCommand.CommandText = "INSERT INTO cs_urunler (barcode,stockCode,createDate) VALUES(@barcode, @stockCode,@createDate)";
                                var prmstockCode = _SQLiteCommand.Parameters.AddWithValue("@vid", urun.stockCode);
                                var prmcreateDate = _SQLiteCommand.Parameters.AddWithValue("@createDate", urun.createDate);

                                //paramtreler girildikten sonra çalıştırılması. 
                                var carpan = _SQLiteCommand.ExecuteNonQuery();
                            }
                            else if (cicekUrun != null)
                            {
                                // Although existence was decided by stockCode, the row changed is
                                // chosen by barcode. Only lastUpdateDate is written, so the stored
                                // barcode and createDate stay as they are.
                                _SQLiteCommand.CommandText = "UPDATE cs_urunler  SET " +
                                    "lastUpdateDate = @lastUpdateDate" +
                                    " WHERE barcode = @barcode";

                                var prmlastUpdateDate = _SQLiteCommand.Parameters.AddWithValue("@lastUpdateDate", urun.lastUpdateDate);
                                _SQLiteCommand.ExecuteNonQuery();
                            }
                        }

                        con.Close();
                        con.Dispose();
                    }
                    // Reached only when every item ran without throwing.
                    sonuc = true;
                }
                catch (Exception ex)
                {

                    // The exception is discarded. Items written before the failure stay in the
                    // table, because no transaction wraps the loop.
                    sonuc = false;
                }
            }
            else
            {
                sonuc = false;
            }
            return sonuc;
        }
        #endregion

        #region Hepsiburada
        /// <summary>
        /// Inserts Hepsiburada products whose hbId is not yet stored and refreshes lastUpdateDate
        /// on those that are. A null or empty list returns false, and any exception also yields
        /// false.
        /// </summary>
        public static bool UpsertHBUrunler(List<HBUrunler> urunler)
        {
            bool sonuc = true;

            if (urunler != null && urunler.Count > 0)
            {
                try
                {
                    // Snapshot of the current table taken once before the loop, so duplicate new
                    // hbIds in the input each go to INSERT.
                    var liste = SelectHBUrunler();
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        SQLiteCommand _SQLiteCommand = new SQLiteCommand("", con);
                        foreach (var urun in urunler)
                        {
                            // Existence is keyed on hbId here, while the UPDATE below picks its
                            // rows by barcode.
                            var yolUrun = liste.Where(x => x.hbId == urun.hbId).FirstOrDefault();
                            _SQLiteCommand.Parameters.Clear();

                            var prmyolId = _SQLiteCommand.Parameters.AddWithValue("@hbId", urun.hbId);
                            var prmbarcode = _SQLiteCommand.Parameters.AddWithValue("@barcode", urun.barcode);
                            var prmmodel = _SQLiteCommand.Parameters.AddWithValue("@model", urun.model);


                            if (yolUrun == null)
                            {
                                // A new row stores barcode, model, hbId, varyasyonId and
                                // createDate from the item. lastUpdateDate is written only later
                                // by the UPDATE branch.
                                _SQLiteCommand.CommandText = "INSERT INTO hepsiburada_urunler (barcode,model,hbId,varyasyonId,createDate) VALUES(@barcode, @model,@hbId, @vid,@createDate)";
                                var prmvaryasyonId = _SQLiteCommand.Parameters.AddWithValue("@vid", urun.varyasyonId);
                                var prmcreateDate = _SQLiteCommand.Parameters.AddWithValue("@createDate", urun.createDate);

                                //paramtreler girildikten sonra çalıştırılması. 
                                var carpan = _SQLiteCommand.ExecuteNonQuery();
                            }
                            else if (yolUrun != null)
                            {
                                // Only lastUpdateDate changes for an existing product, so model
                                // and varyasyonId keep the values stored at insert time.
                                _SQLiteCommand.CommandText = "UPDATE hepsiburada_urunler  SET "+
                                    "lastUpdateDate = @lastUpdateDate" +
                                    " WHERE barcode = @barcode";

                                var prmlastUpdateDate = _SQLiteCommand.Parameters.AddWithValue("@lastUpdateDate", urun.lastUpdateDate);
                                _SQLiteCommand.ExecuteNonQuery();
                            }
                        }

                        con.Close();
                        con.Dispose();
                    }
                    sonuc = true;
                }
                catch (Exception ex)
                {

                    // Items already written before the exception remain, since each statement
                    // commits on its own.
                    sonuc = false;
                }
            }
            else
            {
                sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// Deletes every hepsiburada_urunler row whose hbId equals the argument; finding no
        /// matching row is not an error. The method has no try/catch, so connection or SQL
        /// exceptions reach the caller.
        /// </summary>
        public static void HBYolUrunSil(string hbId)
        {
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                con.Open();
                SQLiteCommand _SQLiteCommand = new SQLiteCommand("", con);
                _SQLiteCommand.CommandText = "DELETE FROM hepsiburada_urunler WHERE hbId= @hbId";
                var prmyolId = _SQLiteCommand.Parameters.AddWithValue("@hbId", hbId);
                _SQLiteCommand.ExecuteNonQuery();

                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Loads hepsiburada_urunler rows as HBUrunler objects, including id, model and
        /// varyasyonId. UpsertHBUrunler relies on this list to tell new products from stored ones.
        /// </summary>
        public static List<HBUrunler> SelectHBUrunler(int id = 0, int varyasyon_id = 0, string hb_id = "")
        {
            List<HBUrunler> urunListe = new List<HBUrunler>();
            try
            {
                #region Values
                #endregion
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    // The query has only the always-true 1 = 1 condition, so all rows of
                    // hepsiburada_urunler are read.
                    SQLiteCommand _SQLiteCommand = new SQLiteCommand("Select * From hepsiburada_urunler Where 1 = 1", con);
                    con.Open();
                    _SQLiteCommand.Parameters.AddWithValue("@tid", id);
                    var prmhbId = _SQLiteCommand.Parameters.AddWithValue("@hbId", hb_id);
                    var prmvarId = _SQLiteCommand.Parameters.AddWithValue("@vid", varyasyon_id);

                    SQLiteDataReader dr = _SQLiteCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        // id and varyasyonId are read as strings and passed through Helper.ToInt.
                        // The dates go through Helper.ToDatetime, as in the ÇiçekSepeti select.
                        urunListe.Add(new HBUrunler
                        {
                            id = Helper.ToInt(dr["id"].ToString()),
                            hbId = dr["hbId"].ToString()
                            ,
                            barcode = dr["barcode"].ToString()
                            ,
                            model = dr["model"].ToString()
                            ,
                            varyasyonId = Helper.ToInt(dr["varyasyonId"].ToString())
                            ,
                            createDate = Helper.ToDatetime(dr["createDate"].ToString()),
                            lastUpdateDate = Helper.ToDatetime(dr["lastUpdateDate"].ToString())
                        });
                    }
                    dr.Close();
                    _SQLiteCommand.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The entry is tagged with the Hepsiburada integration type, and its message holds
                // id and varyasyon_id.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "DBLocal.SelectHBUrunler",
                    ErrorException = ex,
                    IsError = true,
                    Message = $"id{id} varID{varyasyon_id}",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HB)
                });
            }
            // As with the other select, a failed read returns the rows gathered so far, possibly
            // none.
            return urunListe;
        }
        #endregion

        #region Calderel
        /// <summary>
        /// A null list returns false. An empty list changes no brand and returns true, and
        /// the sync date is then recorded.
        /// </summary>
        public static bool Marka_Upsert(List<CalderelMarka> markalar)
        {
            bool sonuc = true;
            if (markalar != null)
            {
                try
                {
                    // The brand list is read before the DELETE below runs.
                    var list = SelectCalderelMarka();
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        SQLiteCommand command = new SQLiteCommand();
                        command.Connection = con;
                        // calderel_marka is a view over Marka whose delete keeps the rows, so
                        // the brands keep their pairings. The list read at the start of the
                        // method picks INSERT or UPDATE for each brand.
                        command.CommandText = "DELETE FROM calderel_marka";
                        var silinensayi = command.ExecuteNonQuery();
                        foreach (var marka in markalar)
                        {
                            var exits = false;
                            // If SelectCalderelMarka returns null, exits stays false and every
                            // brand takes the INSERT branch.
                            if (list != null)
                            {
                                exits = list.Any(x => x.ID == marka.ID);
                            }
                            // Parameters are cleared before each brand because the same command
                            // object is reused across the loop.
                            command.Parameters.Clear();
                            if (!exits)
                            {
                                command.CommandText = "INSERT INTO calderel_marka (" +
                                    "ID," +
                                    "Tanim," +
                                    "Aktif," +
                                    "FirstSyncDateTime) " +
                                    "VALUES(@id," +
                                    "@tanim," +
                                    "@Aktif," +
                                    "@FirstSyncDateTime)";

                                var prmID = command.Parameters.AddWithValue("@id", marka.ID);
                                var prmTanim = command.Parameters.AddWithValue("@tanim", marka.Tanim);
                                var prmAktif = command.Parameters.AddWithValue("@Aktif", marka.Aktif);
                                // Both branches bind the same fixed FirstSyncDateTime literal
                                // rather than a value from the brand.
                                var prmFrstSyncDate = command.Parameters.AddWithValue("@FirstSyncDateTime", "1900-01-01 00:00:00.000");

                                //paramtreler girildikten sonra çalıştırılması. 
                                var carpan = command.ExecuteNonQuery();
                            }
                            else
                            {
                                // This UPDATE has no WHERE clause; the view's update trigger
                                // changes only the row whose ID stays the same, this brand's.
                                command.CommandText = "UPDATE calderel_marka SET ID = @id,Tanim = @tanim,Aktif = @Aktif,FirstSyncDateTime = @FirstSyncDateTime";
                                var prmID = command.Parameters.AddWithValue("@id", marka.ID);
                                var prmTanim = command.Parameters.AddWithValue("@tanim", marka.Tanim);
                                var prmAktif = command.Parameters.AddWithValue("@Aktif", marka.Aktif);
                                var prmFrstSyncDate = command.Parameters.AddWithValue("@FirstSyncDateTime", "1900-01-01 00:00:00.000");

                                //paramtreler girildikten sonra çalıştırılması. 
                                var carpan = command.ExecuteNonQuery();
                            }

                        }
                        con.Close();
                        con.Dispose();
                    }
                    sonuc = true;
                }
                catch (Exception ex)
                {

                    // On an exception sonuc becomes false, so the sync date below is not recorded
                    // for this run.
                    sonuc = false;
                }
            }
            else
            {
                sonuc = false;
            }
            if (sonuc)
            {
                // Runs only when sonuc is still true. It records the sync time for calderel_marka
                // under the MTKMarka key.
                SyncTable_SetUpdateDate("calderel_marka", "MTKMarka", true);
            }
            return sonuc;
        }
        /// <summary>
        /// Writes technical-detail attributes in one of two modes chosen by kontrolEtEkle:
        /// replace-all when false, per-item insert-or-update against a snapshot when true. A null
        /// list returns false. An empty list returns true, and in replace-all mode it leaves the
        /// table empty. On success the table's sync date is recorded.
        /// </summary>
        public static bool TeknikDetayOzellik_Upsert(List<MarketPlace.Calderel.Urun.TeknikDetayOzellik> tdozellikler, bool kontrolEtEkle = false)
        {
            bool sonuc = true;
            if (tdozellikler != null)
            {
                try
                {
                    var liste = new List<MarketPlace.Calderel.Urun.TeknikDetayOzellik>();
                    // The snapshot is loaded only in check mode; in replace-all mode liste stays
                    // an empty list and is never consulted.
                    if (kontrolEtEkle)
                    {
                        liste = SelectCalderelTeknikDetayOzellik(0, true);
                    }
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        using (SQLiteCommand command = new SQLiteCommand(con))
                        {
                            if (!kontrolEtEkle)
                            {
                                //Öncelikle tüm kayıtlar siliniyor.
                                command.CommandText = "DELETE FROM calderel_teknik_detay_ozellik";
                                // Replace-all mode clears the whole table first, so afterwards the
                                // table holds exactly the items in the input list.
                                var silinensayi = command.ExecuteNonQuery();
                                try
                                {
                                    // Any error from index creation is swallowed so it cannot stop
                                    // the reload. IF NOT EXISTS lets later runs pass over an index
                                    // that is already there.
                                    command.CommandText = "CREATE INDEX IF NOT EXISTS calderel_teknik_detay_ozellik_ID_index ON calderel_teknik_detay_ozellik(id)";
                                    command.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {


                                }



                                // All inserts run inside one transaction and commit once at the
                                // end. If an insert throws, the transaction is disposed without a
                                // commit and its inserts roll back. The DELETE above ran before
                                // BeginTransaction and is not part of this transaction.
                                using (SQLiteTransaction trans = con.BeginTransaction())
                                {
                                    foreach (var item in tdozellikler)
                                    {
                                        command.CommandText = "INSERT INTO calderel_teknik_detay_ozellik (ID,Tanim) VALUES(@tid, @tanim)";
                                        var prmeID = command.Parameters.AddWithValue("@tid", item.ID);
                                        var prmetanim = command.Parameters.AddWithValue("@tanim", item.Tanim);
                                        command.ExecuteNonQuery();
                                        // In this branch the parameters are cleared after each
                                        // execute, so the next item binds only its own @tid and
                                        // @tanim.
                                        command.Parameters.Clear();
                                    }
                                    trans.Commit();
                                }

                            }
                            else
                            {
                                // Check mode runs without an explicit transaction, so each INSERT
                                // or UPDATE commits on its own and earlier items stay written if a
                                // later one fails.
                                foreach (var item in tdozellikler)
                                {
                                    // Matching is by ID against the snapshot taken before the
                                    // loop. Example: two input items with the same ID that is not
                                    // yet stored both take the INSERT branch.
                                    var exits = liste.Any(x => x.ID == item.ID);
                                    command.Parameters.Clear();
                                    if (!exits)
                                    {
                                        command.CommandText = "INSERT INTO calderel_teknik_detay_ozellik (ID,Tanim) VALUES(@tid, @tanim)";
                                        var prmID = command.Parameters.AddWithValue("@tid", item.ID);
                                        var prmTanim = command.Parameters.AddWithValue("@tanim", item.Tanim);
                                        //paramtreler girildikten sonra çalıştırılması. 

                                        var carpan = command.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // This UPDATE has no WHERE clause; the schema's update
                                        // trigger applies it to the row of this item's ID only.
                                        command.CommandText = "UPDATE calderel_teknik_detay_ozellik SET ID = @tid,Tanim = @tanim";
                                        var prmID = command.Parameters.AddWithValue("@tid", item.ID);
                                        var prmTanim = command.Parameters.AddWithValue("@tanim", item.Tanim);

                                        //paramtreler girildikten sonra çalıştırılması. 
                                        var carpan = command.ExecuteNonQuery();
                                    }
                                }
                            }

                        }

                        con.Close();
                        con.Dispose();
                        // Set only after both modes finished without an exception; any throw
                        // inside the using blocks jumps to the catch and leaves sonuc false.
                        sonuc = true;
                    }
                }
                catch (Exception ex)
                {

                    sonuc = false;
                }
            }
            else
            {
                sonuc = false;
            }
            if (sonuc)
            {
                // Records the sync time for calderel_teknik_detay_ozellik under the
                // MTKTeknikDetayOzellikler key, only after a successful run in either mode.
                SyncTable_SetUpdateDate("calderel_teknik_detay_ozellik", "MTKTeknikDetayOzellikler", true);
            }
            return sonuc;
        }
        #endregion
    }
}
