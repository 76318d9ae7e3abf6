/*
 * Writes and deletes rows of the PlatformUrunleri table, which holds a product's listing data on a
 * marketplace (stock, prices, cargo, barcode, buy-box flag) linked to the local UrunKartiID and
 * UrunID. Every method opens its own connection and builds parameterized SQL from a
 * PlatformUrunModel or a platform type. A database error whose message contains "locked" is
 * answered by retrying: the list methods step the loop index back to rerun the same row, and the
 * delete methods call themselves again on a fresh connection. PlatformTipi is stored as the enum's
 * integer and PlatformTipiText as its name.
 */
using MarketPlace.Model;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {

        public static partial class PlatformUrun
        {
            /// <summary>
            /// Inserts every item of urunler inside one transaction, using one command whose text
            /// and parameters are set again for each row. EklemeTarih and DuzenlemeTarih both get
            /// DateTime.Now at insert. An error on one row is handled inside the loop, so the
            /// remaining rows still run and the transaction still commits: a lock error reruns that
            /// row, and any other error is logged and the row is skipped. Errors outside the loop
            /// reach the outer catch.
            /// </summary>
            public static void Ekle(List<PlatformUrunModel> urunler)
            {

                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                {
                    cnn.Open();
                    try
                    {
                        using (SQLiteCommand cmdd = new SQLiteCommand(cnn))
                        {

                            using (var transaction = cnn.BeginTransaction())
                            {
                                for (int i = 0; i < urunler.Count; i++)
                                {
                                    var urun = urunler[i];
                                    try
                                    {
                                        cmdd.CommandText = @"INSERT INTO PlatformUrunleri (PlatformTipi,PlatformUrunID,PlatformStokAdet,PlatformListeFiyat,
PlatformSatisFiyat,PlatformKategori,PlatformKargoKod ,UrunKartiID,UrunID,EklemeTarih,DuzenlemeTarih
,PlatformKargoSuresi,PlatformStokKod,PlatformBarkod,PlatformVaryasyonFiyat,PlatformUniqId,KatalogID,PlatformTipiText,IsBuyBox)
Values(@PlatformTipi,@PlatformUrunID,@PlatformStokAdet,@PlatformListeFiyat,
@PlatformSatisFiyat,@PlatformKategori,@PlatformKargoKod ,@UrunKartiID,@UrunID,@EklemeTarih,@DuzenlemeTarih,
 @PlatformKargoSuresi , @PlatformStokKod , @PlatformBarkod , @PlatformVaryasyonFiyat,@PlatformUniqId,@KatalogID,@PlatformTipiText,
@IsBuyBox);";

                                        SQLiteParameter _PlatformTipi = cmdd.Parameters.AddWithValue("PlatformTipi", (int)urun.PlatformTipi);
                                        SQLiteParameter _PlatformUrunID = cmdd.Parameters.AddWithValue("PlatformUrunID", urun.PlatformUrunID);
                                        SQLiteParameter _PlatformStokAdet = cmdd.Parameters.AddWithValue("PlatformStokAdet", urun.PlatformStokAdet);
                                        SQLiteParameter _PlatformListeFiyat = cmdd.Parameters.AddWithValue("PlatformListeFiyat", urun.PlatformListeFiyat);
                                        SQLiteParameter _PlatformSatisFiyat = cmdd.Parameters.AddWithValue("PlatformSatisFiyat", urun.PlatformSatisFiyat);
                                        SQLiteParameter _PlatformKategori = cmdd.Parameters.AddWithValue("PlatformKategori", urun.PlatformKategori);
                                        SQLiteParameter _PlatformKargoKod = cmdd.Parameters.AddWithValue("PlatformKargoKod", urun.PlatformKargoKod);
                                        SQLiteParameter _UrunKartiID = cmdd.Parameters.AddWithValue("UrunKartiID", urun.UrunKartiID);
                                        SQLiteParameter _UrunID = cmdd.Parameters.AddWithValue("UrunID", urun.UrunID);
                                        SQLiteParameter _EklemeTarih = cmdd.Parameters.AddWithValue("EklemeTarih", DateTime.Now);
                                        SQLiteParameter _DuzenlemeTarih = cmdd.Parameters.AddWithValue("DuzenlemeTarih", DateTime.Now);
                                        SQLiteParameter _PlatformKargoSuresi = cmdd.Parameters.AddWithValue("PlatformKargoSuresi", urun.PlatformKargoSuresi);
                                        SQLiteParameter _PlatformStokKod = cmdd.Parameters.AddWithValue("PlatformStokKod", urun.PlatformStokKod);
                                        SQLiteParameter _PlatformBarkod = cmdd.Parameters.AddWithValue("PlatformBarkod", urun.PlatformBarkod);
                                        SQLiteParameter _PlatformVaryasyonFiyat = cmdd.Parameters.AddWithValue("PlatformVaryasyonFiyat", urun.PlatformVaryasyonFiyat);
                                        SQLiteParameter _PlatformUniqId = cmdd.Parameters.AddWithValue("PlatformUniqId", urun.PlatformUniqId);
                                        SQLiteParameter _KatalogID = cmdd.Parameters.AddWithValue("KatalogID", urun.KatalogID);
                                        SQLiteParameter _PlatformTipiText = cmdd.Parameters.AddWithValue("PlatformTipiText", urun.PlatformTipi.ToString());
                                        SQLiteParameter _IsButbox = cmdd.Parameters.AddWithValue("IsBuyBox", urun.IsBuybox);

                                        int rowaffected = cmdd.ExecuteNonQuery();
                                        // Clearing is needed because AddWithValue appends to the
                                        // collection rather than replacing a parameter of the same
                                        // name.
                                        cmdd.Parameters.Clear();

                                    }
                                    catch (Exception ex)
                                    {
                                        // The catch clears as well, so a failed row leaves no
                                        // parameters behind for its retry or for the next row.
                                        cmdd.Parameters.Clear();
                                        // The message is lowercased before the test, so any casing
                                        // of "locked" counts.
                                        if (ex.Message.ToLower().Contains("locked"))
                                        {
                                            // Stepping i back makes the loop's i++ land on the
                                            // same row again, and this repeats for as long as the
                                            // error says locked. Example: a lock on row 3 sets i
                                            // to 2, the increment brings it back to 3, and row 3
                                            // is inserted again.
                                            i--;
                                        }
                                        else
                                        {
                                            ErrorLogger.CreateErrorLog(new ErrorModel { Code = "Platform Urun Ekle", Message = "", ErrorException = ex, IsError = true });
                                        }
                                    }
                                }
                                // Commit runs after the loop even when some rows were logged and
                                // skipped, so the call writes every row that succeeded.
                                transaction.Commit();
                            }
                            cnn.Close();
                            cnn.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The outer catch gets errors from creating the command, from beginning or
                        // committing the transaction, and from the logger inside the loop;
                        // cnn.Open sits before the try, so its errors are not caught here. Closing
                        // first frees the connection before a retry opens a new one.
                        if (cnn.State == System.Data.ConnectionState.Open)
                        {
                            cnn.Close();
                            cnn.Dispose();
                        }
                        // Here the message is matched as it is, without lowercasing, unlike the
                        // check inside the loop.
                        if (ex.Message.Contains("locked"))
                        {
                            // On a lock the whole list is sent again from its first item. A
                            // failure at Commit, or before the transaction began, wrote nothing
                            // from this attempt, since the uncommitted transaction is rolled back
                            // when it is disposed.
                            Ekle(urunler);
                        }
                        else
                        {
                            ErrorLogger.CreateErrorLog(new ErrorModel { Code = "Platform Urun Ekle", Message = "", ErrorException = ex, IsError = true });
                        }

                    }




                }
            }


            /// <summary>
            /// Overwrites one PlatformUrunleri row by ID with the listing fields of urun, setting
            /// DuzenlemeTarih to now and leaving EklemeTarih and KatalogID as stored. Errors are
            /// caught inside the method and not rethrown.
            /// </summary>
            public static void Update(PlatformUrunModel urun)
            {
                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand cmdd = new SQLiteCommand(string.Empty, cnn);
                    cnn.Open();
                    cmdd.CommandText = @"UPDATE PlatformUrunleri SET PlatformTipi=@PlatformTipi,PlatformUrunID=@PlatformUrunID,PlatformStokAdet=@PlatformStokAdet,
PlatformListeFiyat=@PlatformListeFiyat,PlatformSatisFiyat=@PlatformSatisFiyat,PlatformKategori=@PlatformKategori,
PlatformKargoKod=@PlatformKargoKod,UrunKartiID=@UrunKartiID,UrunID=@UrunID,DuzenlemeTarih=@DuzenlemeTarih ,PlatformKargoSuresi=@PlatformKargoSuresi,PlatformStokKod=@PlatformStokKod
,PlatformBarkod=@PlatformBarkod,PlatformVaryasyonFiyat=@PlatformVaryasyonFiyat,PlatformUniqId=@PlatformUniqId,PlatformTipiText=@PlatformTipiText,IsBuyBox=@IsBuyBox
WHERE ID=@ID ";

                    SQLiteParameter _ID = cmdd.Parameters.AddWithValue("ID", urun.ID);
                    cmdd.Parameters.AddWithValue("PlatformTipi", (int)urun.PlatformTipi);
                    SQLiteParameter _PlatformUrunID = cmdd.Parameters.AddWithValue("PlatformUrunID", urun.PlatformUrunID);
                    cmdd.Parameters.AddWithValue("PlatformStokAdet", urun.PlatformStokAdet);
                    cmdd.Parameters.AddWithValue("PlatformListeFiyat", urun.PlatformListeFiyat);
                    SQLiteParameter _PlatformSatisFiyat = cmdd.Parameters.AddWithValue("PlatformSatisFiyat", urun.PlatformSatisFiyat);
                    SQLiteParameter _PlatformKategori = cmdd.Parameters.AddWithValue("PlatformKategori", urun.PlatformKategori);
                    SQLiteParameter _PlatformKargoKod = cmdd.Parameters.AddWithValue("PlatformKargoKod", urun.PlatformKargoKod);
                    SQLiteParameter _UrunKartiID = cmdd.Parameters.AddWithValue("UrunKartiID", urun.UrunKartiID);
                    SQLiteParameter _UrunID = cmdd.Parameters.AddWithValue("UrunID", urun.UrunID);
                    SQLiteParameter _DuzenlemeTarih = cmdd.Parameters.AddWithValue("DuzenlemeTarih", DateTime.Now);
                    SQLiteParameter _PlatformKargoSuresi = cmdd.Parameters.AddWithValue("PlatformKargoSuresi", urun.PlatformKargoSuresi);
                    cmdd.Parameters.AddWithValue("PlatformStokKod", urun.PlatformStokKod);
                    cmdd.Parameters.AddWithValue("PlatformBarkod", urun.PlatformBarkod);
                    SQLiteParameter _PlatformVaryasyonFiyat = cmdd.Parameters.AddWithValue("PlatformVaryasyonFiyat", urun.PlatformVaryasyonFiyat);

                    SQLiteParameter _PlatformUniqId = cmdd.Parameters.AddWithValue("PlatformUniqId", urun.PlatformUniqId);
                    cmdd.Parameters.AddWithValue("PlatformTipiText", urun.PlatformTipi.ToString());
                    SQLiteParameter _IsBuybox = cmdd.Parameters.AddWithValue("IsBuyBox", urun.IsBuybox);

                    try
                    {
                        // An ID that matches no row updates nothing and raises no error.
                        var row = cmdd.ExecuteNonQuery();
                        cmdd.Parameters.Clear();
                        cmdd.Dispose();
                        cnn.Close();
                        cnn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        cmdd.Dispose();
                        cnn.Close();
                        cnn.Dispose();
                        if (ex.Message.ToLower().Contains("locked"))
                        {
                            Ekle(urun);
                        }
                    }

                }
            }
            /// <summary>
            /// Updates each item by ID on one shared connection and command without a transaction,
            /// so each row is written as soon as its statement runs. Unlike the single-item Update,
            /// this SET list leaves PlatformUniqId unchanged, and KatalogID and EklemeTarih are
            /// kept as well. A lock error reruns the same row, and any other error skips that row
            /// while the loop moves on.
            /// </summary>
            public static void Update(List<PlatformUrunModel> urunler)
            {
                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand cmdd = new SQLiteCommand(string.Empty, cnn);
                    cnn.Open();
                    for (int i = 0; i < urunler.Count; i++)
                    {
                        var urun = urunler[i];
                        try
                        {
                            // The table name is written in lower case here, and SQLite matches
                            // table names without regard to case.
                            cmdd.CommandText = @"UPDATE platformurunleri SET PlatformTipi=@PlatformTipi,PlatformUrunID=@PlatformUrunID,PlatformStokAdet=@PlatformStokAdet,
PlatformListeFiyat=@PlatformListeFiyat,PlatformSatisFiyat=@PlatformSatisFiyat,PlatformKategori=@PlatformKategori,
PlatformKargoKod=@PlatformKargoKod,UrunKartiID=@UrunKartiID,UrunID=@UrunID,DuzenlemeTarih=@DuzenlemeTarih ,PlatformKargoSuresi=@PlatformKargoSuresi,PlatformStokKod=@PlatformStokKod
,PlatformBarkod=@PlatformBarkod,PlatformVaryasyonFiyat=@PlatformVaryasyonFiyat,PlatformTipiText=@PlatformTipiText,IsBuyBox=@IsBuyBox
WHERE ID=@ID ";

                            cmdd.Parameters.AddWithValue("ID", urun.ID);
                            cmdd.Parameters.AddWithValue("PlatformTipi", (int)urun.PlatformTipi);
                            var _PlatformUrunID = cmdd.Parameters.AddWithValue("PlatformUrunID", urun.PlatformUrunID);
                            var _PlatformStokAdet = cmdd.Parameters.AddWithValue("PlatformStokAdet", urun.PlatformStokAdet);
                            var _PlatformListeFiyat = cmdd.Parameters.AddWithValue("PlatformListeFiyat", urun.PlatformListeFiyat);
                            var _PlatformSatisFiyat = cmdd.Parameters.AddWithValue("PlatformSatisFiyat", urun.PlatformSatisFiyat);
                            var _PlatformKategori = cmdd.Parameters.AddWithValue("PlatformKategori", urun.PlatformKategori);
                            var _PlatformKargoKod = cmdd.Parameters.AddWithValue("PlatformKargoKod", urun.PlatformKargoKod);
                            var _UrunKartiID = cmdd.Parameters.AddWithValue("UrunKartiID", urun.UrunKartiID);
                            var _UrunID = cmdd.Parameters.AddWithValue("UrunID", urun.UrunID);
                            var _DuzenlemeTarih = cmdd.Parameters.AddWithValue("DuzenlemeTarih", DateTime.Now);
                            var _PlatformKargoSuresi = cmdd.Parameters.AddWithValue("PlatformKargoSuresi", urun.PlatformKargoSuresi);
                            cmdd.Parameters.AddWithValue("PlatformStokKod", urun.PlatformStokKod);
                            cmdd.Parameters.AddWithValue("PlatformBarkod", urun.PlatformBarkod);
                            var _PlatformVaryasyonFiyat = cmdd.Parameters.AddWithValue("PlatformVaryasyonFiyat", urun.PlatformVaryasyonFiyat);

                            var _PlatformTipiText = cmdd.Parameters.AddWithValue("PlatformTipiText", urun.PlatformTipi.ToString());
                            var _IsButbox = cmdd.Parameters.AddWithValue("IsBuyBox", urun.IsBuybox);
                            var row = cmdd.ExecuteNonQuery();
                            // As in Ekle, parameters are cleared after each row and again in the
                            // catch, so a retry starts from an empty collection.
                            cmdd.Parameters.Clear();
                        }
                        catch (Exception ex)
                        {
                            cmdd.Parameters.Clear();
                            if (ex.Message.ToLower().Contains("locked"))
                            {
                                // With i stepped back, the loop's increment returns to the same
                                // item, and this repeats while the message says locked.
                                i--;
                            }
                        }

                    }

                }
            }



            /// <summary>
            /// Deletes every PlatformUrunleri row whose PlatformUrunID equals the given id, so all
            /// rows that share that id are removed; an id with no row deletes nothing.
            /// </summary>
            public static void DeletByPlatformUrunID(string PlatformUrunID)
            {
                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand cmdd = new SQLiteCommand(string.Empty, cnn);
                    cnn.Open();
                    cmdd.CommandText = @"DELETE FROM PlatformUrunleri WHERE PlatformUrunID=@PlatformUrunID";
                    SQLiteParameter _PlatformUrunID = cmdd.Parameters.AddWithValue("PlatformUrunID", PlatformUrunID);
                    try
                    {
                        var row = cmdd.ExecuteNonQuery();
                        cmdd.Parameters.Clear();
                        cmdd.Dispose();
                        cnn.Close();
                        cnn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        cmdd.Dispose();
                        cnn.Close();
                        cnn.Dispose();
                        // On a lock the method calls itself with the same id on a new connection,
                        // repeating until the delete no longer fails with a lock. Any other error
                        // is caught and ends the call.
                        if (ex.Message.ToLower().Contains("locked"))
                        {
                            DeletByPlatformUrunID(PlatformUrunID);
                        }
                    }

                }
            }

            public static void DeletByPlatformID(EntegrasyonTipi PlatformID, bool urunIdKontrolBool = false, bool IsBuyBox = false)
            {
                string urunIdKontrol = "";
                // The PlatformUniqId condition applies only to this one platform type, so for any
                // other type urunIdKontrolBool has no effect.
                if (PlatformID == EntegrasyonTipi.Trendyol && urunIdKontrolBool == true)
                {
                    urunIdKontrol = " AND PlatformUniqId != 0";
                }

                string IsBuyBoxKontol = "";
                if (IsBuyBox == true)
                {
                    // The leading space keeps this apart from urunIdKontrol or @PlatformTipi.
                    IsBuyBoxKontol = " AND IsBuyBox= 1";
                }

                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                {

                    SQLiteCommand cmdd = new SQLiteCommand(string.Empty, cnn);
                    cnn.Open();
                    // Only fixed strings are concatenated here, while the platform value goes in
                    // as a parameter.
                    cmdd.CommandText = @"DELETE FROM PlatformUrunleri WHERE PlatformTipi=@PlatformTipi " + urunIdKontrol + IsBuyBoxKontol;
                    SQLiteParameter _PlatformTipi = cmdd.Parameters.AddWithValue("PlatformTipi", (int)PlatformID);
                    try
                    {
                        // Deleting when no row matches is not an error.
                        var row = cmdd.ExecuteNonQuery();
                        cmdd.Parameters.Clear();
                        cmdd.Dispose();
                        cnn.Close();
                        cnn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        cmdd.Dispose();
                        cnn.Close();
                        cnn.Dispose();
                        if (ex.Message.ToLower().Contains("locked"))
                        {
                            // The retry passes the same flags, so after a lock it deletes only
                            // the same narrowed set.
                            DeletByPlatformID(PlatformID, urunIdKontrolBool, IsBuyBox);
                        }
                    }

                }
            }




        }
    }
}
