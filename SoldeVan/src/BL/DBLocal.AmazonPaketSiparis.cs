/*
 * Reads and writes Amazon marketplace data in a local SQLite database. It covers feed packages
 * keyed by mapping ID, the free-shipment JSON on the Firma1 row, product types held under a
 * separate connection string, and orders stored with their raw order and item JSON. Each method
 * opens its own connection, runs parameterized SQL and closes it, so calls share no state beyond
 * the database itself. The two upserts first read the existing rows and then choose UPDATE or
 * INSERT per item, with no transaction spanning the read and the writes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        #region AmazonPaketler

        /// <summary>
        /// Returns false for a null package or for any exception, including one from the lookup.
        /// Otherwise it returns true, whether or not a row actually changed.
        /// </summary>
        public static bool AmazonPaket_Upsert(MarketPlace.Model.AmazonPaketler AmazonPaket)
        {
            bool sonuc = true;
            if (AmazonPaket != null)
            {
                try
                {
                    // Existing packages are looked up by EslestirmeID alone; once the mapping has
                    // one, the update below adds a package of another PaketTuru (the schema's
                    // AmazonPaketler_TurEkle), so each feed type keeps its own package.
                    List<MarketPlace.Model.AmazonPaketler> AmazonPaketler = SelectAmazonPaketler(AmazonPaket.EslestirmeID);

                    using (SQLiteConnection sqlConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        sqlConnection.Open();
                        SQLiteCommand Command = new SQLiteCommand();
                        Command.Connection = sqlConnection;
                        // All parameters are bound before the statement is chosen. The UPDATE
                        // simply ignores Kategori.
                        SQLiteParameter paEslestirmeID = Command.Parameters.AddWithValue("EslestirmeID", AmazonPaket.EslestirmeID);
                        SQLiteParameter paPaketTuru = Command.Parameters.AddWithValue("PaketTuru", AmazonPaket.PaketTuru);
                        SQLiteParameter paSonGuncelleme = Command.Parameters.AddWithValue("SonGuncelleme", AmazonPaket.SonGuncelleme);
                        SQLiteParameter paPaketDurumu = Command.Parameters.AddWithValue("PaketDurumu", AmazonPaket.PaketDurumu);
                        SQLiteParameter paSubmissionID = Command.Parameters.AddWithValue("SubmissionID", AmazonPaket.SubmissionID);
                        SQLiteParameter paKontrolEdildi = Command.Parameters.AddWithValue("KontrolEdildi", AmazonPaket.KontrolEdildi);
                        // New rows always get an empty Kategori. The UPDATE branch leaves an
                        // existing Kategori untouched.
                        SQLiteParameter paKategori = Command.Parameters.AddWithValue("Kategori", "");

                        // The UPDATE matches on EslestirmeID only, so it rewrites PaketTuru,
                        // status, submission and check flag on every row with that ID. For
                        // example, an existing row (5, A) and an incoming package (5, B) become a
                        // single row (5, B); no second row is added.
                        if (AmazonPaketler.Any(x => x.EslestirmeID == AmazonPaket.EslestirmeID))
                        {
                            Command.CommandText = @"update AmazonPaketler SET PaketTuru=@PaketTuru,SonGuncelleme=@SonGuncelleme,PaketDurumu=@PaketDurumu,SubmissionID=@SubmissionID,KontrolEdildi=@KontrolEdildi WHERE EslestirmeID=@EslestirmeID";
                        }
                        else
                        {
                            Command.CommandText = @"INSERT INTO AmazonPaketler(EslestirmeID,PaketTuru,SonGuncelleme,PaketDurumu,SubmissionID,KontrolEdildi,Kategori)VALUES(@EslestirmeID,@PaketTuru,@SonGuncelleme,@PaketDurumu,@SubmissionID,@KontrolEdildi,@Kategori)";
                        }

                        // The affected-row count is not checked, so an UPDATE that matches nothing
                        // still reports success.
                        int sonuccc = Command.ExecuteNonQuery();
                        sqlConnection.Close();
                        sqlConnection.Dispose();
                    }
                    sonuc = true;
                }
                catch
                {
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
        /// Deletes only rows that match both the mapping ID and the package type. There is no
        /// catch, so database errors reach the caller; when it completes it returns true, even if
        /// nothing was deleted.
        /// </summary>
        public static bool AmazonPaket_Delete(int EslestirmeID, string PaketTuru)
        {
            bool sonuc = true;
            using (SQLiteConnection sqlConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                sqlConnection.Open();
                SQLiteCommand Command = new SQLiteCommand();
                Command.Connection = sqlConnection;

                Command.CommandText = @"DELETE FROM AmazonPaketler WHERE EslestirmeID = @EslestirmeID AND PaketTuru = @PaketTuru";

                SQLiteParameter paEslestirmeID = Command.Parameters.AddWithValue("EslestirmeID", EslestirmeID);
                SQLiteParameter PaketTuruPar = Command.Parameters.AddWithValue("PaketTuru", PaketTuru);
                int sonuccc = Command.ExecuteNonQuery();

                sqlConnection.Close();
                sqlConnection.Dispose();
            }

            return sonuc;
        }


        /// <summary>
        /// Stores the string as given into jsonFreeShipment of the Firma1 row with ID 1. It does
        /// nothing when the input is null, and any failure is swallowed, so callers cannot tell
        /// whether the write happened. If no row has ID 1, nothing changes.
        /// </summary>
        public static void AmazonMuafiyetUpdate(string jsonMuafiyet)
        {
            if (jsonMuafiyet != null)
            {
                try
                {
                    using (SQLiteConnection sqlConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        sqlConnection.Open();
                        SQLiteCommand Command = new SQLiteCommand();
                        Command.Connection = sqlConnection;

                        Command.CommandText = @"UPDATE Firma1 SET jsonFreeShipment=@jsonFreeShipment WHERE ID=1";

                        SQLiteParameter p = Command.Parameters.AddWithValue("jsonFreeShipment", jsonMuafiyet);

                        Command.ExecuteNonQuery();

                        sqlConnection.Close();
                        sqlConnection.Dispose();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Uses AmazonHelper's connection string rather than DBIslemleri's, so product types may
        /// live in a different database file than packages and orders.
        /// </summary>
        public static List<MarketPlace.Model.AmazonProductTypes> SelectAmazonProductTypes(string CategoryID = "")
        {
            AmazonHelper Helper = new AmazonHelper();
            List<MarketPlace.Model.AmazonProductTypes> apt = new List<MarketPlace.Model.AmazonProductTypes>();

            using (SQLiteConnection sqlConnection = new SQLiteConnection(Helper.ConnectionString))
            {
                sqlConnection.Open();
                // With the default empty string, the WHERE clause is true for every row and all
                // product types are returned. Any other value keeps only rows whose CategoryID
                // equals it exactly.
                SQLiteCommand sqlCommand = new SQLiteCommand(@"SELECT * FROM AmazonProductTypes WHERE @CategoryID IS NULL OR @CategoryID = '' OR CategoryID = @CategoryID;",
                                                              sqlConnection);

                SQLiteParameter p = sqlCommand.Parameters.AddWithValue("CategoryID", CategoryID);

                SQLiteDataReader r = sqlCommand.ExecuteReader();

                while (r.Read())
                {
                    MarketPlace.Model.AmazonProductTypes AmazonAyarlar = new MarketPlace.Model.AmazonProductTypes();

                    AmazonAyarlar.CategoryID = r["CategoryID"].ToString();
                    AmazonAyarlar.ProductTypeClassName = r["ProductTypeClassName"].ToString();
                    AmazonAyarlar.ProductTypeTR = r["ProductTypeTR"].ToString();
                    AmazonAyarlar.ProductTypeDefinition = r["ProductTypeDefinition"].ToString();
                    // A flag is true only when the column text is exactly "1". NULL, "0" or any
                    // other text gives false.
                    AmazonAyarlar.Ready = r["Ready"].ToString() == "1" ? true : false;
                    AmazonAyarlar.EslestirmeVar = r["EslestirmeVar"].ToString() == "1" ? true : false;

                    apt.Add(AmazonAyarlar);
                }

                r.Close();
                sqlCommand.Dispose();
                sqlConnection.Close();
                sqlConnection.Dispose();
            }

            return apt;
        }

        #endregion

        #region AmazonSiparisler

        /// <summary>
        /// Amazon'da bulunan tüm siparişler, ödeme başarılı değilse bile. Sadece Aktarım işlemi ödeme beklemededeyken çalışmasın diye
        /// </summary>
        public static List<AmazonClasses.AmazonSiparisListesi> SelectAmazonSiparisler(int ID = 0, string AmazonOrderID = "", int Aktarildi = -1, List<string> AmazonOrderIDs = null)
        {
            // Each filter applies only when it leaves its default: ID above 0, a non-empty
            // AmazonOrderID, Aktarildi above -1, or a non-empty AmazonOrderIDs list. Active
            // filters are combined with AND, so calling with no arguments returns every stored
            // order.
            List<AmazonClasses.AmazonSiparisListesi> sonuc = new List<AmazonClasses.AmazonSiparisListesi>();
            using (SQLiteConnection sqlConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                sqlConnection.Open();
                // The always-true "1 = 1" lets each optional filter be appended as " AND ..."
                // without tracking whether it is the first condition.
                SQLiteCommand sqlCommand = new SQLiteCommand(@"SELECT * FROM AmazonSiparisler Where 1 = 1",
                                                              sqlConnection);
                if (ID > 0)
                {

                    sqlCommand.CommandText += @" AND ID = @ID";
                    sqlCommand.Parameters.AddWithValue("ID", ID);
                }

                if (!string.IsNullOrEmpty(AmazonOrderID))
                {
                    sqlCommand.CommandText += @" AND AmazonOrderID = @AmazonOrderID";
                    sqlCommand.Parameters.AddWithValue("AmazonOrderID", AmazonOrderID);
                }

                if (Aktarildi > -1)
                {
                    sqlCommand.CommandText += @" AND Aktarildi = @Aktarildi";
                    sqlCommand.Parameters.AddWithValue("Aktarildi", Aktarildi);
                }

                if (AmazonOrderIDs != null && AmazonOrderIDs.Count > 0)
                {
                    // Builds one named parameter per ID so the values are bound rather than
                    // spliced into the SQL text.
                    string parametreler = "";
                    sqlCommand.CommandText += " AND AmazonOrderID IN (";
                    int sira = 0;
                    foreach (var item in AmazonOrderIDs)
                    {
                        parametreler += " @AmazonOrderID" + sira + " ,";
                        sqlCommand.Parameters.AddWithValue("AmazonOrderID" + sira, item);
                        sira++;
                    }

                    // Each chunk ends in " ,", so dropping the last two characters removes the
                    // trailing comma. For example, IDs ["A","B"] build " @AmazonOrderID0 ,
                    // @AmazonOrderID1 ," and this becomes " @AmazonOrderID0 , @AmazonOrderID1",
                    // giving "IN ( @AmazonOrderID0 , @AmazonOrderID1 )".
                    parametreler = parametreler.Remove(parametreler.Length - 2);
                    sqlCommand.CommandText += parametreler;
                    sqlCommand.CommandText += " )";
                }

                // Newest orders come first.
                sqlCommand.CommandText += @" ORDER BY OrderDate DESC";

                SQLiteDataReader r = sqlCommand.ExecuteReader();

                while (r.Read())
                {
                    int ik1, ik2;
                    AmazonClasses.AmazonSiparisListesi a = new AmazonClasses.AmazonSiparisListesi();

                    // A non-numeric ID throws and ends the whole read, unlike the tolerant parsing
                    // of the other fields.
                    a.ID = Convert.ToInt32(r["ID"].ToString());
                    a.AmazonOrderId = r["AmazonOrderID"].ToString();
                    DateTime d = DateTime.Now;
                    // When parsing fails, TryParse assigns default(DateTime) to d, so an
                    // unreadable OrderDate yields DateTime.MinValue, not the current time.
                    DateTime.TryParse(r["OrderDate"].ToString(), out d);
                    a.OrderDate = d;

                    // A failed parse leaves 0, which reads as not transferred and Durum 0. Only a
                    // stored value of exactly 1 counts as transferred.
                    int.TryParse(r["Aktarildi"].ToString(), out ik1);
                    int.TryParse(r["Durum"].ToString(), out ik2);
                    a.Aktarildi = ik1 == 1;
                    a.Durum = ik2;
                    // Bad JSON is swallowed and the order is still added. If the order JSON fails,
                    // the item JSON is never attempted, so neither field is set by this loop.
                    try
                    {
                        a.DataOrderList = JsonConvert.DeserializeObject<MarketplaceWebServiceOrders.Model.Order>(r["DataOrder"].ToString());
                        a.DataOrderItem = JsonConvert.DeserializeObject<List<MarketplaceWebServiceOrders.Model.OrderItem>>(r["DataOrderItem"].ToString());
                    }
                    catch (Exception)
                    {

                    }
                    sonuc.Add(a);
                }

                r.Close();
                sqlCommand.Dispose();
                sqlConnection.Close();
                sqlConnection.Dispose();
            }
            return sonuc;
        }

        public static bool AmazonSiparis_Upsert(List<AmazonClasses.AmazonSiparisListesi> AmazonSiparisler, bool OnlyInsert = false)
        {
            bool sonuc = true;
            if (AmazonSiparisler != null)
            {
                try
                {
                    // Loads every stored order, unfiltered, just to test which incoming
                    // AmazonOrderIds already exist. This list is not refreshed inside the loop, so
                    // two entries in the input with the same new ID both take the INSERT branch.
                    List<AmazonClasses.AmazonSiparisListesi> AktifSiparisler = SelectAmazonSiparisler();

                    SQLiteConnection sqlConnection = new SQLiteConnection(DBIslemleri.ConnectionString);
                    sqlConnection.Open();
                    SQLiteCommand Command = new SQLiteCommand();
                    Command.Connection = sqlConnection;

                    foreach (AmazonClasses.AmazonSiparisListesi paket in AmazonSiparisler)
                    {
                        // One command object is reused for every order, so parameters from the
                        // previous iteration must be cleared before rebinding.
                        Command.Parameters.Clear();

                        SQLiteParameter paAmazonOrderId = Command.Parameters.AddWithValue("AmazonOrderID", paket.AmazonOrderId);
                        SQLiteParameter paOrderStatus = Command.Parameters.AddWithValue("OrderStatus", paket.OrderStatus);
                        SQLiteParameter paOrderDate = Command.Parameters.AddWithValue("OrderDate", paket.OrderDate);
                        SQLiteParameter paDataOrderList = Command.Parameters.AddWithValue("DataOrder", JsonConvert.SerializeObject(paket.DataOrderList));
                        SQLiteParameter paDataOrderItem = Command.Parameters.AddWithValue("DataOrderItem", JsonConvert.SerializeObject(paket.DataOrderItem));
                        bool sell = AktifSiparisler.Any(x => x.AmazonOrderId == paket.AmazonOrderId);

                        // There are three outcomes per order. An existing order is updated when
                        // OnlyInsert is false, a new order is inserted, and an existing order is
                        // skipped when OnlyInsert is true.
                        if (!OnlyInsert && sell)
                        {
                            // Only the transfer flag and Durum are refreshed. OrderStatus and the
                            // stored JSON keep the values from the first insert, even though their
                            // parameters are bound.
                            Command.CommandText = @"update AmazonSiparisler SET Aktarildi=@Aktarildi,Durum=@Durum WHERE AmazonOrderID=@AmazonOrderID";
                            SQLiteParameter paAktarildi = Command.Parameters.AddWithValue("Aktarildi", paket.Aktarildi);
                            SQLiteParameter paDurum = Command.Parameters.AddWithValue("Durum", paket.Durum);

                            int sonuccc = Command.ExecuteNonQuery();
                        }
                        else if (!sell)
                        {
                            Command.CommandText = @"INSERT INTO AmazonSiparisler(AmazonOrderID,OrderStatus,OrderDate,DataOrder,DataOrderItem, Aktarildi, Durum)VALUES(@AmazonOrderID,@OrderStatus,@OrderDate,@DataOrder,@DataOrderItem, @Aktarildi,@Durum)";
                            // New rows always start as not transferred with Durum 0, whatever the
                            // incoming object holds.
                            Command.Parameters.AddWithValue("Aktarildi", 0);
                            SQLiteParameter paDurum = Command.Parameters.AddWithValue("Durum", 0);

                            int sonuccc = Command.ExecuteNonQuery();
                        }
                    }
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    // True means every order was processed. On an exception the result is false,
                    // but orders written before the failure stay written, because there is no
                    // surrounding transaction.
                    sonuc = true;
                }
                catch (Exception)
                {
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
        /// Entegrasyon tarafında tabloda sipariş aktarıldı olarak güncellenir.
        /// </summary>
        public static bool AmazonSiparis_Aktarildi(string AmazonOrderID)
        {
            // A null ID returns false without touching the database. Otherwise the result is true
            // even when no order matched the ID.
            bool sonuc = true;
            if (AmazonOrderID != null)
            {
                try
                {
                    using (SQLiteConnection sqlConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        sqlConnection.Open();
                        SQLiteCommand Command = new SQLiteCommand();
                        Command.Connection = sqlConnection;
                        Command.CommandText = @"update AmazonSiparisler SET Aktarildi=@Aktarildi WHERE AmazonOrderID=@AmazonOrderID";
                        // Stored as the text "1", which SelectAmazonSiparisler's int.TryParse
                        // reads back as transferred.
                        SQLiteParameter paAktarildi = Command.Parameters.AddWithValue("Aktarildi", "1");
                        SQLiteParameter paAmazonOrderID = Command.Parameters.AddWithValue("AmazonOrderID", AmazonOrderID);

                        int sonuccc = Command.ExecuteNonQuery();
                        sqlConnection.Close();
                        sqlConnection.Dispose();
                    }
                    sonuc = true;
                }
                catch (Exception)
                {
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
    }
}
