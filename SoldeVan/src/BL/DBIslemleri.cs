/*
 * Keeps the program's local SQLite data: the working database and the catalogue database, shared
 * SQL texts, and readers and writers for the product transfer log, the error log, platform tokens,
 * operations recorded on orders and return-status mappings. The static constructor runs once,
 * before any member is first used. It hooks the Tools log event, creates the database folder and
 * applies the embedded schema to both databases. Each public method opens its own connection from
 * ConnectionString, runs one command and disposes both, so calls share nothing but the database
 * file. Filtered reads start from "WHERE 1=1" and append one parameterised AND clause for each
 * filter given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using MarketPlace.Model;
using ProductTransfer;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// The file name is appended directly, so MarketPlaceKlasorYolu must already end with a
        /// path separator, or the name is joined onto the folder name.
        /// </summary>
        public static string Path = Statik.MarketPlaceKlasorYolu + "DataCatcher_DB.s3db";
        /// <summary>
        /// WAL journal with Synchronous=Off keeps writes fast but may lose the latest commits if
        /// power fails. DateTimeFormat=InvariantCulture keeps stored dates independent of the
        /// user's locale.
        /// </summary>
        public static string ConnectionString = "Data Source=" + Path + ";Version=3;Pooling=True;Synchronous=Off;Journal Mode=WAL;Max Pool Size=100;DateTimeFormat=InvariantCulture";
        /// <summary>
        /// The Amazon catalogue database (category tree, refinements, product types) beside it, read through AmazonHelper.ConnectionString.
        /// </summary>
        public static string KatalogConnectionString = "Data Source=" + Statik.MarketPlaceKlasorYolu + "MarketPlace.db;Version=3";

        /// <summary>
        /// The Amazon feed packages of one mapping; EslestirmeID 0 lists every package.
        /// </summary>
        public const string sp_AmazonPaketler_Select = "SELECT * FROM AmazonPaketler WHERE @EslestirmeID = 0 OR EslestirmeID = @EslestirmeID";

        /// <summary>
        /// Writes one Amazon product row of a mapping; a row already stored for the same
        /// EslestirmeID and UrunID is updated in place.
        /// </summary>
        public const string sp_AmazonUrunler_Upsert = sp_AmazonUrunler_UpsertWithBagliUrun + sp_AmazonUrunler_OnConfilict_WithBagliUrun;

        /// <summary>
        /// The upsert up to the end of its SET list, so a caller can append further SET items
        /// (aliased t) before sp_AmazonUrunler_OnConfilict_WithBagliUrun closes it.
        /// </summary>
        public const string sp_AmazonUrunler_UpsertWithBagliUrun = @"INSERT INTO AmazonUrunler AS t (EslestirmeID, Silindi, UrunID, UrunBarkod, UrunAdi, UrunFiyat, UrunStok, AmazonSKU, AmazonErrorCode, AmazonErrorDesc, DurumKodu, DurumAciklama, Pakette, Amazonda, BaskaKatalogda, UrunStokKodu, AmazonStandardProductID, AmazonStandardProductIDType)
VALUES (@EslestirmeID, @Silindi, @UrunID, @UrunBarkod, @UrunAdi, @UrunFiyat, @UrunStok, @AmazonSKU, @AmazonErrorCode, @AmazonErrorDesc, @DurumKodu, @DurumAciklama, @Pakette, @Amazonda, @BaskaKatalogda, @UrunStokKodu, @AmazonStandardProductID, @AmazonStandardProductIDType)
ON CONFLICT (EslestirmeID, UrunID) DO UPDATE SET Silindi = excluded.Silindi, UrunBarkod = excluded.UrunBarkod, UrunAdi = excluded.UrunAdi, UrunFiyat = excluded.UrunFiyat, UrunStok = excluded.UrunStok, AmazonSKU = excluded.AmazonSKU, AmazonErrorCode = excluded.AmazonErrorCode, AmazonErrorDesc = excluded.AmazonErrorDesc, DurumKodu = excluded.DurumKodu, DurumAciklama = excluded.DurumAciklama, Pakette = excluded.Pakette, Amazonda = excluded.Amazonda, BaskaKatalogda = excluded.BaskaKatalogda, UrunStokKodu = excluded.UrunStokKodu, AmazonStandardProductID = excluded.AmazonStandardProductID, AmazonStandardProductIDType = excluded.AmazonStandardProductIDType ";

        /// <summary>
        /// Closes the statement sp_AmazonUrunler_UpsertWithBagliUrun opens.
        /// </summary>
        public const string sp_AmazonUrunler_OnConfilict_WithBagliUrun = ";";

        /// <summary>
        /// The transfer flags of one order record; an empty @EslestirmeID reads the first record.
        /// </summary>
        public const string sp_SiparisDurumSelect = "SELECT Id, IptalEdildi, SiparisAktarildi, EntegrasyonKaydedildi FROM SiparisKayit WHERE @EslestirmeID = '' OR Id = @EslestirmeID";

        /// <summary>
        /// Hooks the Tools log event (web call outcomes) to the program's log. Before the first query, the schema embedded with the program (Data/Schema.sql) creates
        /// the database file, its tables and the rows the program only updates, and the catalogue database's tables. Every statement in
        /// it is idempotent, so an existing database only gains what it lacks.
        /// </summary>
        static DBIslemleri()
        {
            // Maps each Tools log record onto a Log. Message falls back to Mesaj when Message is
            // null, and IsError is set when either IsError or Hatali is true. LogDate is the time
            // the handler runs, not a time carried by the record. The subscription sits in the
            // static constructor, which runs once per process, so the handler is added only once.
            MarketPlace.Tools.Extends.LogOperationAdded += r => Statik.LogKaydet(new Log { Code = r.Code.ToString(), Message = r.Message ?? r.Mesaj, IsError = r.IsError || r.Hatali, LogDate = DateTime.Now, Pazaryeri = r.Pazaryeri, ErrorException = r.ErrorException });
            // GetDirectoryName takes the folder part of Path. CreateDirectory does nothing when
            // the folder already exists. The folder has to exist so that opening the connection
            // below can create the database file inside it.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Embedded resources are named after the assembly followed by their folder and file,
            // hence ".Data.Schema.sql". If no resource has that name, GetManifestResourceStream
            // returns null and the StreamReader constructor throws. The type initializer then
            // fails, and every later use of DBIslemleri throws TypeInitializationException.
            string sema = new StreamReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Data.Schema.sql")).ReadToEnd();
            // The same schema text runs against both connection strings, so every statement in it
            // must succeed on either database. The using disposes each connection before the next
            // string is tried.
            foreach (string baglanti in new[] { ConnectionString, KatalogConnectionString })
            using (SQLiteConnection cn = new SQLiteConnection(baglanti))
            {
                // Opening a SQLite connection creates the database file when it does not exist
                // yet.
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(sema, cn))
                {
                    // Runs every statement of the schema text in order. If one statement fails,
                    // the rest do not run, and the exception escapes the static constructor.
                    cm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Writes one product transfer result (UrunAktarimLog table): what was sent where, whether
        /// it went through, and the marketplace's message.
        /// </summary>
        public static void UrunAktarimLogKaydet(UrunAktarimLogModel log)
        {
            // A new connection is opened for every entry, so each log line is committed on its
            // own. Pooling=True lets the underlying connection be reused from the pool rather than
            // reopened each time.
            using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
            {
                cnn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO UrunAktarimLog (SetID, Platform, PlatformTip, AktarimTip, UrunID, UrunKartiID, StokKod, Barkod, Basarili, HataMesaj, Mesaj, IslemTarih, EslestirmeID, EslestirmeAdi, EksiStokAdet, MagazaID, IzlemeID, ListeFiyat, IndirimliFiyat, StokAdet, HataKodu) VALUES (@SetID, @Platform, @PlatformTip, @AktarimTip, @UrunID, @UrunKartiID, @StokKod, @Barkod, @Basarili, @HataMesaj, @Mesaj, @IslemTarih, @EslestirmeID, @EslestirmeAdi, @EksiStokAdet, @MagazaID, @IzlemeID, @ListeFiyat, @IndirimliFiyat, @StokAdet, @HataKodu)", cnn))
                {
                    // The cast to object lets ?? pair a string with DBNull.Value, so a null field
                    // is stored as SQL NULL. The same pattern is used for every nullable field
                    // below.
                    cmd.Parameters.Add("@SetID", DbType.String).Value = (object)log.SetID ?? DBNull.Value;
                    cmd.Parameters.Add("@Platform", DbType.String).Value = (object)log.Platform ?? DBNull.Value;
                    // Enums are stored as their integer values, and UrunAktarimLogSec casts them
                    // back. Renumbering an enum member therefore changes the meaning of rows
                    // already stored.
                    cmd.Parameters.Add("@PlatformTip", DbType.Int32).Value = (int)log.PlatformTip;
                    cmd.Parameters.Add("@AktarimTip", DbType.Int32).Value = (int)log.AktarimTip;
                    cmd.Parameters.Add("@UrunID", DbType.Int32).Value = log.UrunID;
                    cmd.Parameters.Add("@UrunKartiID", DbType.Int32).Value = log.UrunKartiID;
                    cmd.Parameters.Add("@StokKod", DbType.String).Value = (object)log.StokKod ?? DBNull.Value;
                    cmd.Parameters.Add("@Barkod", DbType.String).Value = (object)log.Barkod ?? DBNull.Value;
                    // Stored as 1 or 0; UrunAktarimLogSec reads it back by comparing with 1, and
                    // its basarili filter binds the same 1 or 0.
                    cmd.Parameters.Add("@Basarili", DbType.Int32).Value = log.Basarili ? 1 : 0;
                    cmd.Parameters.Add("@HataMesaj", DbType.String).Value = (object)log.HataMesaj ?? DBNull.Value;
                    cmd.Parameters.Add("@Mesaj", DbType.String).Value = (object)log.Mesaj ?? DBNull.Value;
                    // EskiUrunAktarimLoglariTemizle compares this value through datetime(), so it
                    // must stay in a form SQLite's date functions can parse.
                    cmd.Parameters.Add("@IslemTarih", DbType.DateTime).Value = log.IslemTarih;
                    cmd.Parameters.Add("@EslestirmeID", DbType.Int32).Value = log.EslestirmeID;
                    cmd.Parameters.Add("@EslestirmeAdi", DbType.String).Value = (object)log.EslestirmeAdi ?? DBNull.Value;
                    cmd.Parameters.Add("@EksiStokAdet", DbType.Double).Value = log.EksiStokAdet;
                    cmd.Parameters.Add("@MagazaID", DbType.String).Value = (object)log.MagazaID ?? DBNull.Value;
                    cmd.Parameters.Add("@IzlemeID", DbType.String).Value = (object)log.IzlemeID ?? DBNull.Value;
                    // The three numeric fields may be null. A null is stored as NULL and comes
                    // back as null through the "as double?" reads in UrunAktarimLogSec.
                    cmd.Parameters.Add("@ListeFiyat", DbType.Double).Value = (object)log.ListeFiyat ?? DBNull.Value;
                    cmd.Parameters.Add("@IndirimliFiyat", DbType.Double).Value = (object)log.IndirimliFiyat ?? DBNull.Value;
                    cmd.Parameters.Add("@StokAdet", DbType.Double).Value = (object)log.StokAdet ?? DBNull.Value;
                    cmd.Parameters.Add("@HataKodu", DbType.String).Value = (object)log.HataKodu ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reads the product transfer log (UrunAktarimLog table), newest first. A filter left at
        /// null, 0 or empty narrows nothing; the two dates bound IslemTarih.
        /// </summary>
        public static List<UrunAktarimLogModel> UrunAktarimLogSec(int id = 0, string setId = null, int urunKartiId = 0, int urunId = 0, bool? basarili = null, EntegrasyonTipi platform = 0, AktarimTip? aktarimTip = null, DateTime? baslangic = null, DateTime? bitis = null, List<int> eslestirmeIdleri = null)
        {
            List<UrunAktarimLogModel> list = new List<UrunAktarimLogModel>();
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM UrunAktarimLog WHERE 1=1", con))
            {
                // Each filter appends one AND clause together with its own parameter, and the
                // "1=1" lets any clause start with AND. Example: setId "A" and basarili true, with
                // the other filters left at their defaults, give "SELECT * FROM UrunAktarimLog
                // WHERE 1=1 AND SetID = @SetID AND Basarili = @Basarili ORDER BY ID DESC".
                if (id > 0) { cmd.CommandText += " AND ID = @ID"; cmd.Parameters.Add("@ID", DbType.Int32).Value = id; }
                if (!string.IsNullOrEmpty(setId)) { cmd.CommandText += " AND SetID = @SetID"; cmd.Parameters.Add("@SetID", DbType.String).Value = setId; }
                if (urunKartiId > 0) { cmd.CommandText += " AND UrunKartiID = @UrunKartiID"; cmd.Parameters.Add("@UrunKartiID", DbType.Int32).Value = urunKartiId; }
                if (urunId > 0) { cmd.CommandText += " AND UrunID = @UrunID"; cmd.Parameters.Add("@UrunID", DbType.Int32).Value = urunId; }
                if (basarili.HasValue) { cmd.CommandText += " AND Basarili = @Basarili"; cmd.Parameters.Add("@Basarili", DbType.Int32).Value = basarili.Value ? 1 : 0; }
                // 0 is the default that means "no filter". An EntegrasyonTipi member numbered 0,
                // if there is one, therefore cannot be selected through this parameter.
                if (platform != 0) { cmd.CommandText += " AND PlatformTip = @PlatformTip"; cmd.Parameters.Add("@PlatformTip", DbType.Int32).Value = (int)platform; }
                if (aktarimTip.HasValue) { cmd.CommandText += " AND AktarimTip = @AktarimTip"; cmd.Parameters.Add("@AktarimTip", DbType.Int32).Value = (int)aktarimTip.Value; }
                // Both bounds are inclusive. Either one may be given alone for an open-ended
                // range.
                if (baslangic.HasValue) { cmd.CommandText += " AND IslemTarih >= @Baslangic"; cmd.Parameters.Add("@Baslangic", DbType.DateTime).Value = baslangic.Value; }
                if (bitis.HasValue) { cmd.CommandText += " AND IslemTarih <= @Bitis"; cmd.Parameters.Add("@Bitis", DbType.DateTime).Value = bitis.Value; }
                // Each id gets its own numbered parameter. For example, [4, 9] binds @E0 = 4 and
                // @E1 = 9 and appends "AND EslestirmeID IN (@E0,@E1)". A null or empty list adds
                // no clause at all, so it matches every mapping rather than none.
                if (eslestirmeIdleri != null && eslestirmeIdleri.Count > 0)
                {
                    List<string> adlar = new List<string>();
                    for (int i = 0; i < eslestirmeIdleri.Count; i++)
                    {
                        adlar.Add("@E" + i);
                        cmd.Parameters.Add("@E" + i, DbType.Int32).Value = eslestirmeIdleri[i];
                    }
                    cmd.CommandText += " AND EslestirmeID IN (" + string.Join(",", adlar) + ")";
                }
                // ORDER BY has to come after every appended filter, so it is added last. ID DESC
                // lists the most recently inserted entries first.
                cmd.CommandText += " ORDER BY ID DESC";
                // The connection is opened only after the command text and all its parameters are
                // complete.
                con.Open();
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        list.Add(new UrunAktarimLogModel
                        {
                            ID = Convert.ToInt32(dr["ID"]),
                            SetID = dr["SetID"].ToString(),
                            Platform = dr["Platform"].ToString(),
                            PlatformTip = (EntegrasyonTipi)Convert.ToInt32(dr["PlatformTip"]),
                            AktarimTip = (AktarimTip)Convert.ToInt32(dr["AktarimTip"]),
                            UrunID = Convert.ToInt32(dr["UrunID"]),
                            UrunKartiID = Convert.ToInt32(dr["UrunKartiID"]),
                            StokKod = dr["StokKod"].ToString(),
                            Barkod = dr["Barkod"].ToString(),
                            Basarili = Convert.ToInt32(dr["Basarili"]) == 1,
                            HataMesaj = dr["HataMesaj"].ToString(),
                            Mesaj = dr["Mesaj"].ToString(),
                            IslemTarih = dr["IslemTarih"] == DBNull.Value ? default(DateTime) : Convert.ToDateTime(dr["IslemTarih"]),
                            EslestirmeID = Convert.ToInt32(dr["EslestirmeID"]),
                            EslestirmeAdi = dr["EslestirmeAdi"].ToString(),
                            EksiStokAdet = Convert.ToDouble(dr["EksiStokAdet"]),
                            IzlemeID = dr["IzlemeID"].ToString(),
                            ListeFiyat = dr["ListeFiyat"] as double?,
                            IndirimliFiyat = dr["IndirimliFiyat"] as double?,
                            StokAdet = dr["StokAdet"] as double?,
                            HataKodu = dr["HataKodu"].ToString()
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Deletes product transfer log entries older than 15 days, the age after which the same
        /// cleanup pass deletes the log files.
        /// </summary>
        public static void EskiUrunAktarimLoglariTemizle()
        {
            // The cutoff is measured back from SQLite's 'now', which is UTC. datetime() brings
            // both sides into the same text form before comparing. Example: a run at noon on the
            // 20th deletes entries dated before noon on the 5th.
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM UrunAktarimLog WHERE datetime(IslemTarih) < datetime('now', '-15 days')", con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The transfer runs (SetID) of the product transfer log, newest run first.
        /// </summary>
        public static List<string> UrunAktarimLogSetleri()
        {
            List<string> list = new List<string>();
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT SetID FROM UrunAktarimLog GROUP BY SetID ORDER BY MAX(ID) DESC", con))
            {
                con.Open();
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                        list.Add(dr["SetID"].ToString());
                }
            }
            return list;
        }

        /// <summary>
        /// Reads the log written by ErrorLog.LogDB. With FiltreTipi.Date only entries from
        /// baslangic to bitis are read; an empty code and a null isError filter nothing.
        /// </summary>
        public static List<ErrorLog.ErrorLogEntry> SelectErrorLogs(DateTime? baslangic, DateTime? bitis, string code, FiltreTipi? filtreTipi, bool? isError)
        {
            List<ErrorLog.ErrorLogEntry> list = new List<ErrorLog.ErrorLogEntry>();
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                // The command is created without a using and is disposed by the explicit call
                // after reading. The connection's using closes the connection in any case.
                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM ErrorLog WHERE 1=1", con);
                // Only FiltreTipi.Date adds the date range. With a null filtreTipi or any other
                // value, every date is read, even when baslangic and bitis are given.
                if (filtreTipi == FiltreTipi.Date)
                {
                    cmd.CommandText += " AND LogDate BETWEEN @Baslangic AND @Bitis";
                    // A missing bound widens to DateTime.MinValue or DateTime.MaxValue, so either
                    // date may be null. BETWEEN includes both ends.
                    cmd.Parameters.Add("@Baslangic", DbType.DateTime).Value = baslangic ?? DateTime.MinValue;
                    cmd.Parameters.Add("@Bitis", DbType.DateTime).Value = bitis ?? DateTime.MaxValue;
                }
                if (!string.IsNullOrEmpty(code))
                {
                    cmd.CommandText += " AND Code = @Code";
                    cmd.Parameters.Add("@Code", DbType.String).Value = code;
                }
                if (isError.HasValue)
                {
                    cmd.CommandText += " AND IsError = @IsError";
                    // Bound as a Boolean and read back through Convert.ToBoolean, so the column
                    // has to hold a value that converts to bool.
                    cmd.Parameters.Add("@IsError", DbType.Boolean).Value = isError.Value;
                }
                con.Open();
                // The query has no ORDER BY, so rows come back in whatever order SQLite returns
                // them. Callers wanting date order must sort the list themselves.
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Code, Message and Pazaryeri turn NULL into an empty string. IsError,
                        // LogDate and SureSaniye are converted directly and throw if the column is
                        // NULL.
                        list.Add(new ErrorLog.ErrorLogEntry
                        {
                            Code = dr["Code"].ToString(),
                            Message = dr["Message"].ToString(),
                            IsError = Convert.ToBoolean(dr["IsError"]),
                            LogDate = Convert.ToDateTime(dr["LogDate"]),
                            Pazaryeri = dr["Pazaryeri"].ToString(),
                            SureSaniye = Convert.ToInt64(dr["SureSaniye"])
                        });
                    }
                }
                cmd.Dispose();
            }
            return list;
        }

        /// <summary>
        /// The access token each marketplace's client keeps between runs, one row per platform.
        /// </summary>
        public static class PlatformToken
        {
            /// <summary>
            /// The platform's saved token, or null when none was saved.
            /// </summary>
            public static BLPlatformToken Sec(EntegrasyonTipi platform)
            {
                // ExecuteScalar returns null when the platform has no row, and the method then
                // returns null. A row whose Token is NULL returns DBNull instead, and
                // DBNull.ToString() gives "", so the caller gets a token object with an empty
                // Token.
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT Token FROM PlatformToken WHERE Platform = @Platform", con))
                {
                    cmd.Parameters.Add("@Platform", DbType.Int32).Value = (int)platform;
                    con.Open();
                    object token = cmd.ExecuteScalar();
                    return token == null ? null : new BLPlatformToken { Platform = platform, Token = token.ToString() };
                }
            }

            /// <summary>
            /// Saves the token in place of the platform's earlier one.
            /// </summary>
            public static void Kaydet(BLPlatformToken token)
            {
                // INSERT OR REPLACE removes a row that conflicts on a unique key and inserts the
                // new one. The earlier token is replaced only if the schema makes Platform a
                // primary or unique key; without that, each call adds another row, and Sec reads
                // whichever row comes first.
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT OR REPLACE INTO PlatformToken (Platform, Token) VALUES (@Platform, @Token)", con))
                {
                    cmd.Parameters.Add("@Platform", DbType.Int32).Value = (int)token.Platform;
                    cmd.Parameters.Add("@Token", DbType.String).Value = token.Token;
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The local record of orders already sent to the store (AktarilanSiparisler), so an
        /// operation done once on an order is not repeated.
        /// </summary>
        public static class AktarilanSiparisler
        {
            /// <summary>
            /// The records of the filter's order number, operation and platform.
            /// </summary>
            public static List<DLAktarilanSiparisler> Sec(DLAktarilanSiparisler filtre)
            {
                // All three values must match exactly. A null SiparisNo or IslemTipi binds NULL,
                // and "= NULL" matches no row, so such a filter always returns an empty list.
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM AktarilanSiparisler WHERE SiparisNo = @SiparisNo AND IslemTipi = @IslemTipi AND PlatformTipi = @PlatformTipi", con))
                {
                    cmd.Parameters.Add("@SiparisNo", DbType.String).Value = (object)filtre.SiparisNo ?? DBNull.Value;
                    cmd.Parameters.Add("@IslemTipi", DbType.String).Value = (object)filtre.IslemTipi ?? DBNull.Value;
                    cmd.Parameters.Add("@PlatformTipi", DbType.Int32).Value = (int)filtre.PlatformTipi;
                    // Oku opens the connection and reads every row into the list before returning.
                    // Only after that does the using dispose the command and the connection.
                    return Oku(con, cmd);
                }
            }

            /// <summary>
            /// The records whose operation date falls between the two dates, both included.
            /// </summary>
            public static List<DLAktarilanSiparisler> Sec(DateTime baslangic, DateTime bitis)
            {
                // BETWEEN includes both ends, so a record stamped exactly at bitis is returned.
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM AktarilanSiparisler WHERE IslemTarih BETWEEN @Baslangic AND @Bitis", con))
                {
                    cmd.Parameters.Add("@Baslangic", DbType.DateTime).Value = baslangic;
                    cmd.Parameters.Add("@Bitis", DbType.DateTime).Value = bitis;
                    return Oku(con, cmd);
                }
            }

            /// <summary>
            /// Expects a closed connection and a command already bound to it with its parameters.
            /// Oku opens the connection and reads every row, and the caller's using blocks close
            /// and dispose both. It returns an empty list when nothing matches.
            /// </summary>
            private static List<DLAktarilanSiparisler> Oku(SQLiteConnection con, SQLiteCommand cmd)
            {
                List<DLAktarilanSiparisler> list = new List<DLAktarilanSiparisler>();
                {
                    con.Open();
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // ID, PlatformTipi, IslemTarih, AktarimDurum and CalderelSiparisID are
                            // converted directly and throw on a NULL column. Every text column
                            // turns NULL into an empty string.
                            list.Add(new DLAktarilanSiparisler
                            {
                                ID = Convert.ToInt64(dr["ID"]),
                                SiparisNo = dr["SiparisNo"].ToString(),
                                IslemTipi = dr["IslemTipi"].ToString(),
                                PlatformTipi = (EntegrasyonTipi)Convert.ToInt32(dr["PlatformTipi"]),
                                PlatformTanim = dr["PlatformTanim"].ToString(),
                                IslemTarih = Convert.ToDateTime(dr["IslemTarih"]),
                                AktarimDurum = Convert.ToInt32(dr["AktarimDurum"]),
                                Aciklama = dr["Aciklama"].ToString(),
                                RabbitData = dr["RabbitData"].ToString(),
                                CalderelSiparisID = Convert.ToInt32(dr["CalderelSiparisID"]),
                                PaketNo = dr["PaketNo"].ToString(),
                                PlatformRequest = dr["PlatformRequest"].ToString(),
                                PlatformResponse = dr["PlatformResponse"].ToString()
                            });
                        }
                    }
                }
                return list;
            }

            public static void Ekle(DLAktarilanSiparisler kayit)
            {
                Yaz("INSERT INTO AktarilanSiparisler (SiparisNo, IslemTipi, PlatformTipi, PlatformTanim, IslemTarih, AktarimDurum, Aciklama, RabbitData, CalderelSiparisID, PaketNo, PlatformRequest, PlatformResponse) VALUES (@SiparisNo, @IslemTipi, @PlatformTipi, @PlatformTanim, @IslemTarih, @AktarimDurum, @Aciklama, @RabbitData, @CalderelSiparisID, @PaketNo, @PlatformRequest, @PlatformResponse)", kayit);
            }

            /// <summary>
            /// Rewrites every column of the row whose ID equals kayit.ID, so the record must be
            /// complete, not just the changed fields. An ID that matches no row updates nothing and
            /// raises no error.
            /// </summary>
            public static void Guncelle(DLAktarilanSiparisler kayit)
            {
                Yaz("UPDATE AktarilanSiparisler SET SiparisNo = @SiparisNo, IslemTipi = @IslemTipi, PlatformTipi = @PlatformTipi, PlatformTanim = @PlatformTanim, IslemTarih = @IslemTarih, AktarimDurum = @AktarimDurum, Aciklama = @Aciklama, RabbitData = @RabbitData, CalderelSiparisID = @CalderelSiparisID, PaketNo = @PaketNo, PlatformRequest = @PlatformRequest, PlatformResponse = @PlatformResponse WHERE ID = @ID", kayit);
            }

            /// <summary>
            /// Binds the same thirteen parameters for both statements. A column added to either SQL
            /// text must also be bound here, or the statement fails on the missing parameter.
            /// </summary>
            private static void Yaz(string sql, DLAktarilanSiparisler kayit)
            {
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
                {
                    cmd.Parameters.Add("@ID", DbType.Int64).Value = kayit.ID;
                    cmd.Parameters.Add("@SiparisNo", DbType.String).Value = (object)kayit.SiparisNo ?? DBNull.Value;
                    cmd.Parameters.Add("@IslemTipi", DbType.String).Value = (object)kayit.IslemTipi ?? DBNull.Value;
                    cmd.Parameters.Add("@PlatformTipi", DbType.Int32).Value = (int)kayit.PlatformTipi;
                    cmd.Parameters.Add("@PlatformTanim", DbType.String).Value = (object)kayit.PlatformTanim ?? DBNull.Value;
                    cmd.Parameters.Add("@IslemTarih", DbType.DateTime).Value = kayit.IslemTarih;
                    cmd.Parameters.Add("@AktarimDurum", DbType.Int32).Value = kayit.AktarimDurum;
                    cmd.Parameters.Add("@Aciklama", DbType.String).Value = (object)kayit.Aciklama ?? DBNull.Value;
                    cmd.Parameters.Add("@RabbitData", DbType.String).Value = (object)kayit.RabbitData ?? DBNull.Value;
                    cmd.Parameters.Add("@CalderelSiparisID", DbType.Int32).Value = kayit.CalderelSiparisID;
                    cmd.Parameters.Add("@PaketNo", DbType.String).Value = (object)kayit.PaketNo ?? DBNull.Value;
                    cmd.Parameters.Add("@PlatformRequest", DbType.String).Value = (object)kayit.PlatformRequest ?? DBNull.Value;
                    cmd.Parameters.Add("@PlatformResponse", DbType.String).Value = (object)kayit.PlatformResponse ?? DBNull.Value;
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The store's return status, reason and action mapped to a marketplace return status, or
        /// null when that status has no mapping.
        /// </summary>
        public static UrunIadeEslestirmeleri GetUrunIadeEslestirmesi(string omniStatus)
        {
            // The query does not filter by platform. If several rows share one OmniStatus, only
            // the first one read is returned, and the query does not say which row that is.
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM UrunIadeEslestirmeleri WHERE OmniStatus = @OmniStatus", con))
            {
                cmd.Parameters.Add("@OmniStatus", DbType.String).Value = omniStatus;
                con.Open();
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    // No matching row gives null, which the summary describes as "no mapping".
                    if (!dr.Read())
                        return null;
                    // Every integer column is converted directly, so a NULL there throws. Text
                    // columns turn NULL into an empty string.
                    return new UrunIadeEslestirmeleri
                    {
                        ID = Convert.ToInt32(dr["ID"]),
                        PlatformTipi = Convert.ToInt32(dr["PlatformTipi"]),
                        OmniStatus = dr["OmniStatus"].ToString(),
                        OmniStatusText = dr["OmniStatusText"].ToString(),
                        CalderelDurumId = Convert.ToInt32(dr["CalderelDurumId"]),
                        CalderelDurum = dr["CalderelDurum"].ToString(),
                        CalderelUrunIadeNedenId = Convert.ToInt32(dr["CalderelUrunIadeNedenId"]),
                        CalderelUrunIadeNeden = dr["CalderelUrunIadeNeden"].ToString(),
                        CalderelUrunIslemId = Convert.ToInt32(dr["CalderelUrunIslemId"])
                    };
                }
            }
        }

        private static void WriteQuery()
        {
            // The connection is created and opened outside any using and outside the try. Closing
            // and disposing are done by hand at the end of the method.
            SQLiteConnection CN = new SQLiteConnection(ConnectionString);
            CN.Open();
            SQLiteCommand CM = new SQLiteCommand(String.Empty, CN);
            try
            {
                // Twelve values with no column list, so the image table must have exactly twelve
                // columns in this order. Each value is a fresh uppercase GUID without dashes, cut
                // by CropLetter with 8.
                CM.CommandText = "INSERT INTO image VALUES('" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "')";
                // An exception from the insert is caught and dropped. The method still returns
                // normally and reaches the Close and Dispose below.
                CM.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            // Close and Dispose run only after the try/catch, so an exception from Open or command
            // creation skips them.
            CN.Close();
            CN.Dispose();
        }
    }
}

namespace SoldeVan.BL
{
    /// <summary>
    /// One row of AktarilanSiparisler: an operation (IslemTipi, e.g. "iptal") done on a marketplace
    /// order in the store; AktarimDurum is 1 when it succeeded and 0 when it failed.
    /// </summary>
    public class DLAktarilanSiparisler
    {
        /// <summary>
        /// long, to match Convert.ToInt64 in Oku and DbType.Int64 in Yaz. Guncelle uses it to pick
        /// the row to rewrite, and Ekle leaves it for the database to assign.
        /// </summary>
        public long ID { get; set; }
        public string SiparisNo { get; set; }
        public string IslemTipi { get; set; }
        /// <summary>
        /// Stored and filtered as the enum's integer value.
        /// </summary>
        public EntegrasyonTipi PlatformTipi { get; set; }
        public string PlatformTanim { get; set; }
        /// <summary>
        /// Oku reads it with Convert.ToDateTime, so every stored row needs a value here. The
        /// date-range Sec compares against this column.
        /// </summary>
        public DateTime IslemTarih { get; set; }
        public int AktarimDurum { get; set; }
        public string Aciklama { get; set; }
        public string RabbitData { get; set; }
        /// <summary>
        /// An int that Yaz binds as Int32 and Oku reads with Convert.ToInt32, so a NULL in this
        /// column makes Oku throw.
        /// </summary>
        public int CalderelSiparisID { get; set; }
        public string PaketNo { get; set; }
        public string PlatformRequest { get; set; }
        public string PlatformResponse { get; set; }
    }
}
