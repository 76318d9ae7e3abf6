/*
 * Keeps integration data in a local SQLite database: a package limit, marketplace order lines with
 * their cancel state, a seller id, a category tree and return-status records. Most methods open
 * their own connection from ConnectionString, run one parameterized command, and close it;
 * SetAmazonCategori builds its connection string from Statik.MarketPlaceKlasorYolu instead.
 * ModanisaSiparisEkle calls ModanisaSiparisSec first and skips the insert when a matching line
 * already exists, and IadeDurumGuncelle calls IadeDurumBilgisi to choose between an update and an
 * insert. Failures are handled differently per method: some log and return, some return false, and
 * some drop the exception.
 */
namespace SoldeVan.BL {
    using MarketPlace.Model;
    using MarketPlace.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;

    public static partial class DBIslemleri {
        /// <summary>
        /// Paket bilgilerini günceller.
        /// </summary>
        /// <param name="PaketLimit">Paket limitinin integer değeri.</param>
        /// <param name="LisansPaketi">Güncellenecek paket, null gönderilirse paket limiti güncellenir.</param>
        public static void LisansPaketBilgisiGuncelle(int PaketLimit, string LisansPaketi) {
            // Opens no connection until the command text is complete, so the optional clause and
            // its parameter can still be appended.
            using (SQLiteConnection sqLiteConnection = new SQLiteConnection(DBIslemleri.ConnectionString)) {
                SQLiteCommand SQLiteCommand = new SQLiteCommand(string.Empty, sqLiteConnection);
                SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603565);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603674), PaketLimit);
                // Both null and an empty string skip the extra clause, so (5, null) and (5, "")
                // run the same single-parameter command with only the limit bound.
                if (!string.IsNullOrEmpty(LisansPaketi)) {
                    SQLiteCommand.CommandText += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603709);
                    SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603766), LisansPaketi);
                }
                sqLiteConnection.Open();
                // The affected-row count is discarded, so the caller cannot tell whether any row
                // changed.
                SQLiteCommand.ExecuteNonQuery();
                // The using block disposes the connection again on exit; these explicit calls only
                // release it earlier on the success path.
                SQLiteCommand.Dispose();
                sqLiteConnection.Close();
                sqLiteConnection.Dispose();
            }
        }

        /// <summary>
        /// Paket bilgilerini okuyarak paket limitini döner.
        /// </summary>
        /// <returns>Paket limiti</returns>
        public static int GetPaketLimit() {
            // Stays 0 when there is no row, when the column is DBNull, or when its text is empty,
            // so callers get 0 for "no limit stored".
            int paketLimit = 0;
            using (SQLiteConnection sqLiteConnection = new SQLiteConnection(DBIslemleri.ConnectionString)) {
                SQLiteCommand SQLiteCommand = new SQLiteCommand(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603793), sqLiteConnection);
                sqLiteConnection.Open();
                SQLiteDataReader SQLiteDataReader = SQLiteCommand.ExecuteReader();
                // Only the first row is read; any further rows are ignored.
                if (SQLiteDataReader.Read()) {
                    object limitDegeri = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603866)];
                    object bosDeger = DBNull.Value;
                    if (!limitDegeri.Equals(bosDeger)) {
                        limitDegeri = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603866)];
                        // A value such as "250" converts to 250; text that is not a number makes
                        // Convert.ToInt32 throw, and the exception leaves the method.
                        if (!String.IsNullOrEmpty(limitDegeri.ToString()))
                            paketLimit = Convert.ToInt32(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603866)]);
                    }
                }
                // The reader is closed before the command and connection, because a connection
                // with an open reader still attached cannot be cleanly released.
                SQLiteDataReader.Close();
                SQLiteCommand.Dispose();
                sqLiteConnection.Close();
                sqLiteConnection.Dispose();
            }
            return paketLimit;
        }

        /// <summary>
        /// Modanisa Siparis bilgilerini sorgulayarak liste halinde döner.
        /// </summary>
        /// <param name="modanisaSiparisNo">Modanisa Siparis ID</param>
        /// <param name="calderelSiparisId">Eğer varsa Calderel sipariş ID si gönderilir, sorgu performansı için</param>
        /// <returns></returns>
        public static List<BLModanisaSiparis> ModanisaSiparisSec(string modanisaSiparisNo, int calderelSiparisId = 0, string modanisaProductId = "") {
            List<BLModanisaSiparis> BLModanisaSiparisList;
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString)) {
                // The list is created before any query runs, so the method returns an empty list,
                // never null, when nothing matches.
                BLModanisaSiparisList = new List<BLModanisaSiparis>();

                conn.Open();

                SQLiteCommand command = new SQLiteCommand(conn);
                // Starts from the base query; each non-empty filter below appends its own clause
                // and a typed parameter, so the filters combine, and with all three empty the base
                // query runs alone.
                command.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(603899);
                if (!string.IsNullOrEmpty(modanisaSiparisNo)) {
                    command.CommandText += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605287);
                    // This parameter name is reused by ModanisaSiparisEkle,
                    // ModanisaSiparisUrunDurumGuncelle and ModanisaSiparisSil, as is the
                    // product-id name below, so the same keys are bound in all four methods.
                    SQLiteParameter SQLiteParameter = command.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605370), DbType.String);
                    SQLiteParameter.Value = modanisaSiparisNo;
                }
                // Zero or a negative id leaves out the Calderel filter; the id only narrows the
                // search.
                if (calderelSiparisId > 0) {
                    command.CommandText += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605407);
                    SQLiteParameter SQLiteParameter = command.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605486), DbType.Int32);
                    SQLiteParameter.Value = calderelSiparisId;
                }
                if (!string.IsNullOrEmpty(modanisaProductId)) {
                    command.CommandText += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605521);
                    SQLiteParameter SQLiteParameter = command.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605604), DbType.String);
                    SQLiteParameter.Value = modanisaProductId;
                }
                // The reader is disposed by its using block before the command is disposed.
                using (SQLiteDataReader SQLiteDataReader = command.ExecuteReader()) {
                    while (SQLiteDataReader.Read()) {
                        BLModanisaSiparis BLModanisaSiparis = new BLModanisaSiparis();
                        // ToString() turns a DBNull column into an empty string, so text fields
                        // never come back as null.
                        BLModanisaSiparis.ModanisaSiparisId = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605641)].ToString();
                        BLModanisaSiparis.CalderelSiparisNo = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605676)].ToString();
                        BLModanisaSiparis.CalderelSiparisID = Convert.ToInt32(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605709)]);
                        BLModanisaSiparis.IslemTarih = Convert.ToDateTime(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605742)]);
                        BLModanisaSiparis.ModanisaUrunKodu = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605763)].ToString();
                        BLModanisaSiparis.ModanisaProductId = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605796)].ToString();
                        BLModanisaSiparis.UrunAdedi = Convert.ToDouble(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605831)]);
                        // Convert.ToBoolean maps a stored 0 to false and any other number to true,
                        // which matches the 0/1 values written by ModanisaSiparisEkle and
                        // ModanisaSiparisUrunDurumGuncelle.
                        BLModanisaSiparis.SitedeIptalEdildi = Convert.ToBoolean(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605850)]);
                        BLModanisaSiparis.SiteIptalIslemTarih = Convert.ToDateTime(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605885)]);
                        BLModanisaSiparis.IptalEdilememeNedeni = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605924)].ToString();
                        BLModanisaSiparis.ModanisaUrunDurum = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605965)].ToString();
                        BLModanisaSiparisList.Add(BLModanisaSiparis);
                    }
                }
                // Disposing the command and closing the connection here is repeated by the using
                // block on exit.
                command.Dispose();

                conn.Close();
            }
            return BLModanisaSiparisList;
        }

        /// <summary>
        /// Modanisa Siparis bilgisini database tablosuna ekler
        /// </summary>
        /// <param name="p"></param>
        public static void ModanisaSiparisEkle(BLModanisaSiparis p) {
            // Checks for an existing line by order id and product id; passing 0 drops the Calderel
            // filter. If ModanisaProductId is empty, its filter is also dropped, so any existing
            // line for the same order id blocks the insert.
            List<BLModanisaSiparis> BLModanisaSiparisList = DBIslemleri.ModanisaSiparisSec(p.ModanisaSiparisId, 0, p.ModanisaProductId);
            if (BLModanisaSiparisList != null && BLModanisaSiparisList.Count > 0)
                return;
            using (SQLiteConnection sqLiteConnection = new SQLiteConnection(ConnectionString)) {
                SQLiteCommand SQLiteCommand = new SQLiteCommand(string.Empty, sqLiteConnection);
                sqLiteConnection.Open();
                // Binds eleven parameters; the order-id, Calderel-id and product-id names match
                // those bound in ModanisaSiparisSec.
                SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606000);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605370), p.ModanisaSiparisId);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606840), p.CalderelSiparisNo);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605486), p.CalderelSiparisID);
                // The stored processing time is the current local time at insert; p.IslemTarih is
                // not written.
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606875), DateTime.Now);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606898), p.ModanisaUrunKodu);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605604), p.ModanisaProductId);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606933), p.UrunAdedi);
                // The boolean is stored as 0 or 1 so that it reads back through Convert.ToBoolean.
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606954), (!p.SitedeIptalEdildi) ? 0 : 1);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606991), p.SiteIptalIslemTarih);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(607032), p.IptalEdilememeNedeni);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(607075), p.ModanisaUrunDurum);
                try {
                    // On success the command and connection are released inside the try, so the
                    // catch only has to release them on the failure path.
                    SQLiteCommand.ExecuteNonQuery();
                    SQLiteCommand.Dispose();
                    sqLiteConnection.Close();
                    sqLiteConnection.Dispose();
                } catch (Exception ex) {
                    SQLiteCommand.Dispose();
                    sqLiteConnection.Close();
                    sqLiteConnection.Dispose();
                    // When the failure message contains this text, the whole insert runs again
                    // from the top, including the duplicate check, so a row written in the
                    // meantime is not added twice. Any other exception is logged and the line
                    // is not stored. Each retry opens a new connection because this one
                    // has already been disposed.
                    if (ex.Message.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(575897)))
                        DBIslemleri.ModanisaSiparisEkle(p);
                    else
                        ErrorLogger.CreateErrorLog(new ErrorModel { Code = "DBIslemleri Modanisa Siparis Ekle", Message = "", ErrorException = ex, IsError = true, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa) });
                }
            }
        }

        /// <summary>
        /// Modanisa Platfomrunda ürün Durumuna göre sipariş detayındaki ürünü günceller.
        /// </summary>
        /// <param name="p"></param>
        public static void ModanisaSiparisUrunDurumGuncelle(BLModanisaSiparis p) {
            // Binds the same order-id and product-id parameter names as ModanisaSiparisEkle, along
            // with the cancel flag, cancel date, status and reason, so only those fields of p are
            // used.
            using (SQLiteConnection sqLiteConnection = new SQLiteConnection(ConnectionString)) {
                SQLiteCommand SQLiteCommand = new SQLiteCommand(string.Empty, sqLiteConnection);
                sqLiteConnection.Open();
                SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(607112);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605370), p.ModanisaSiparisId);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605604), p.ModanisaProductId);
                // The cancel flag is written as 0 or 1, as in ModanisaSiparisEkle.
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606954), (!p.SitedeIptalEdildi) ? 0 : 1);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(606991), p.SiteIptalIslemTarih);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(607075), p.ModanisaUrunDurum);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(607032), p.IptalEdilememeNedeni);
                try {
                    // The affected-row count is not checked, so a call that matches no stored line
                    // completes without any sign.
                    SQLiteCommand.ExecuteNonQuery();
                    SQLiteCommand.Dispose();
                    sqLiteConnection.Close();
                    sqLiteConnection.Dispose();
                } catch {
                    SQLiteCommand.Dispose();
                    sqLiteConnection.Close();
                    sqLiteConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// Modanisa sipariş detayını siler
        /// </summary>
        /// <param name="modanisaSiparisId"></param>
        /// <param name="modanisaProductId"></param>
        public static void ModanisaSiparisSil(string modanisaSiparisId, string modanisaProductId) {
            // Binds the order id, the product id and, under a third parameter, the current local
            // time.
            using (SQLiteConnection sqLiteConnection = new SQLiteConnection(ConnectionString)) {
                SQLiteCommand SQLiteCommand = new SQLiteCommand(string.Empty, sqLiteConnection);
                sqLiteConnection.Open();
                SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(607826);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605370), modanisaSiparisId);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(605604), modanisaProductId);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608130), DateTime.Now);
                try {
                    SQLiteCommand.ExecuteNonQuery();
                    SQLiteCommand.Dispose();
                    sqLiteConnection.Close();
                    sqLiteConnection.Dispose();
                } catch {
                    SQLiteCommand.Dispose();
                    sqLiteConnection.Close();
                    sqLiteConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the seller id through one parameterized command; any exception is logged under
        /// the EntegrasyonTipi.Amazon marketplace and not rethrown, so callers cannot detect a
        /// failure.
        /// </summary>
        public static void SetAmazonSellerId(string AZMerchantID) {
            try {
                // The connection is created inside the try without a using block, so the Close and
                // Dispose calls below run only when the command succeeds.
                SQLiteConnection SqLiteConnection = new SQLiteConnection(ConnectionString);
                SqLiteConnection.Open();
                SQLiteCommand SQLiteCommand = new SQLiteCommand(string.Empty, SqLiteConnection);
                SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608157);
                SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608248), AZMerchantID);
                SQLiteCommand.ExecuteNonQuery();
                SQLiteCommand.Dispose();
                SqLiteConnection.Close();
                SqLiteConnection.Dispose();
            } catch (Exception ex) {
                Statik.LogKaydet(new MarketPlace.Model.Log() {
                    Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608275),
                    IsError = true,
                    Message = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608338),
                    LogDate = DateTime.Now,
                    ErrorException = ex,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }
        }

        public static bool SetAmazonCategori(AmazonApi.AmazonTreeXmlResultCalderel.Result tres) {
            try {
                // The database path is built from Statik.MarketPlaceKlasorYolu, so this method
                // writes to the database at that path instead of the one named by
                // ConnectionString.
                string str = Statik.MarketPlaceKlasorYolu + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608403);
                SQLiteConnection SqLiteConnection = new SQLiteConnection(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32134) + str + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119874));
                SqLiteConnection.Open();
                SQLiteCommand SQLiteCommand = new SQLiteCommand();
                SQLiteCommand.Connection = SqLiteConnection;
                // This parameterless statement runs once, before any node is written.
                SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608454);
                SQLiteCommand.ExecuteNonQuery();
                // If tres.Nodes is null, the foreach throws NullReferenceException, which the
                // catch logs before returning false. An empty list runs only the statement above
                // and returns true.
                foreach (AmazonApi.AmazonTreeXmlResultCalderel.node node in tres.Nodes) {
                    // The same command object is reused for every node, so the previous node's
                    // parameters must be cleared; otherwise the collection would keep growing with
                    // repeated names.
                    SQLiteCommand.Parameters.Clear();
                    SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(608579);
                    SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609027), node.BrowseNodeId);
                    SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609054), node._ParentNodeId);
                    SQLiteParameterCollection parameters = SQLiteCommand.Parameters;
                    string parameterName = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609093);
                    object nodeAdi;
                    // Picks the name by position in the tree: a node with _ParentNodeId 0 stores
                    // BrowsePathByName, and any other node stores BrowseNodeStoreContextName. For
                    // example, a node with parent id 0 gets its full path name.
                    if (node._ParentNodeId != 0L) {
                        nodeAdi = node.BrowseNodeStoreContextName;
                    }
                    else
                        nodeAdi = node.BrowsePathByName;
                    parameters.AddWithValue(parameterName, nodeAdi);
                    // BrowseNodeStoreContextName is also bound under its own parameter for every
                    // node, whichever name was chosen above.
                    SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609128), node.BrowseNodeStoreContextName);
                    // HasChildren is stored as 0 or 1.
                    SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609183), (!node.HasChildren) ? 0 : 1);
                    SQLiteCommand.Parameters.AddWithValue(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609208), node.ProductTypeDefinitions);
                    // Nodes are written one statement at a time with no transaction, so a failure
                    // partway leaves the earlier nodes written while the method returns false.
                    SQLiteCommand.ExecuteNonQuery();
                }
                SqLiteConnection.Close();
                SqLiteConnection.Dispose();
                // True is returned only after every node has been written.
                return true;
            } catch (Exception ex) {
                Statik.LogKaydet(new MarketPlace.Model.Log() {
                    Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609255),
                    IsError = true,
                    Message = ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
                // The log records ex.Message only; unlike SetAmazonSellerId, the exception object
                // is not attached.
                return false;
            }
        }

        /// <summary>
        /// İade işlemlerinden gelen bildirimlerden hangilerinin calderela aktarıldığını aldığını tutan tabloyu günceller.
        /// </summary>
        /// <param name="IadeDurum"></param>
        /// <returns></returns>
        public static bool IadeDurumGuncelle(IadeDurum IadeDurum) {
            try {
                // Looks up any existing record for the same IadeId and Platform; an Id above 0
                // means one exists. If the lookup returns null, reading its Id throws, and the
                // method returns false.
                IadeDurum iadeDurumBilgisi = DBIslemleri.IadeDurumBilgisi(IadeDurum.IadeId, IadeDurum.Platform);
                int id = IadeDurum.Id;
                SQLiteConnection SqLiteConnection = new SQLiteConnection(ConnectionString);
                SqLiteConnection.Open();
                SQLiteCommand SQLiteCommand = new SQLiteCommand(string.Empty, SqLiteConnection);
                // Existing record: only its stored Id and the incoming CevaplanmaTarih are bound,
                // so every other field of the argument is ignored on this path.
                if (iadeDurumBilgisi.Id > 0) {
                    SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609318);
                    SQLiteParameter SQLiteParameter1 = SQLiteCommand.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(579061), DbType.String);
                    SQLiteParameter1.Value = Convert.ToInt32(iadeDurumBilgisi.Id);
                    SQLiteParameter SQLiteParameter2 = SQLiteCommand.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609910), DbType.DateTime);
                    SQLiteParameter2.Value = IadeDurum.CevaplanmaTarih;
                    SQLiteCommand.ExecuteNonQuery();
                } else {
                    // New record: binds IadeId, Platform, MelnotoIadeId, EntegrasyonKaydedildi and
                    // the current local time; CevaplanmaTarih is not bound on this path.
                    SQLiteCommand.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(609943);
                    SQLiteParameter SQLiteParameter1 = SQLiteCommand.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(611867), DbType.String);
                    SQLiteParameter1.Value = IadeDurum.IadeId;
                    SQLiteParameter SQLiteParameter2 = SQLiteCommand.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(574185), DbType.String);
                    SQLiteParameter2.Value = IadeDurum.Platform;
                    SQLiteParameter SQLiteParameter3 = SQLiteCommand.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(611882), DbType.Int32);
                    SQLiteParameter3.Value = Convert.ToInt32(IadeDurum.MelnotoIadeId);
                    SQLiteParameter SQLiteParameter4 = SQLiteCommand.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(586578), DbType.Int32);
                    SQLiteParameter4.Value = Convert.ToInt32(IadeDurum.EntegrasyonKaydedildi);
                    SQLiteParameter SQLiteParameter5 = SQLiteCommand.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(611909), DbType.DateTime);
                    SQLiteParameter5.Value = DateTime.Now;
                    SQLiteCommand.ExecuteNonQuery();
                }
                SqLiteConnection.Close();
                SqLiteConnection.Dispose();
                // Returns true only after the chosen command runs. Any exception, from the lookup,
                // the connection or the command, returns false with nothing logged.
                return true;
            }
            catch (Exception ex) {
                return false;
            }
        }

        /// <summary>
        /// Platform içerisinde istenen tarihe göre aktarılanları listeler.
        /// </summary>
        /// <param name="platform"></param>
        /// <param name="tarih"></param>
        /// <returns></returns>
        public static List<IadeDurum> PlatformIadeDurum(string platform, DateTime tarih) {
            // The list is created up front, so an empty list, never null, comes back when nothing
            // matches.
            List<IadeDurum> IadeDurumList = new List<IadeDurum>();
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString)) {
                conn.Open();
                SQLiteCommand command = new SQLiteCommand(conn);
                // The query is filtered by the platform string and the date passed in, bound as
                // typed parameters.
                command.CommandText = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(611940);
                SQLiteParameter SQLiteParameter1 = command.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(575113), DbType.String);
                SQLiteParameter1.Value = platform;
                SQLiteParameter SQLiteParameter2 = command.Parameters.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(587691), DbType.DateTime);
                SQLiteParameter2.Value = tarih;
                using (SQLiteDataReader SQLiteDataReader = command.ExecuteReader()) {
                    while (SQLiteDataReader.Read()) {
                        IadeDurum IadeDurum = new IadeDurum();
                        // Convert.ToInt32 and Convert.ToDateTime throw on a DBNull id, flag or
                        // transfer date, so one such row fails the whole call.
                        IadeDurum.Id = Convert.ToInt32(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(577481)]);
                        IadeDurum.IadeId = ((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(612444)].ToString();
                        IadeDurum.MelnotoIadeId = Convert.ToInt32(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(612457)]);
                        IadeDurum.EntegrasyonKaydedildi = Convert.ToInt32(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(577542)]);
                        IadeDurum.AktarilmaTarih = Convert.ToDateTime(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(612482)]);
                        // An empty column, including DBNull, whose ToString() is "", becomes
                        // DateTime.MinValue; any other value is converted. For example, a record
                        // that was never answered reads back as MinValue instead of throwing.
                        IadeDurum.CevaplanmaTarih = !(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(612511)].ToString() != "") ? DateTime.MinValue : Convert.ToDateTime(((DbDataReader) SQLiteDataReader)[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(612511)]);
                        // Platform is copied from the argument rather than read from the row, so
                        // every item carries the string the caller passed.
                        IadeDurum.Platform = platform;
                        IadeDurumList.Add(IadeDurum);
                    }
                }
                conn.Close();
            }
            return IadeDurumList;
        }
    }
}
