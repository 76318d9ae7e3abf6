/*
 * Keeps a local SQLite store in shape and refreshes parts of it from the Calderel product service.
 * DosyalariArsivle zips two data files from the Log folder into a dated backup archive.
 * YeniEslestirmeDbKurulum probes tables with a SELECT, treats a failed probe as a missing table
 * and creates it, and also retypes some columns. SyncTable_SetUpdateDate records per-code refresh
 * times in Sync_Table. The two CaldereltanAl methods replace a local table wholesale with the
 * service's list; when throttled or forced, they sleep and call themselves again, stopping early
 * if Sync_Table shows an update within the last four hours.
 */
using Ionic.Zip;
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO; 
using System.IO.Compression;
using System.Linq;
using System.Windows;

using im = MarketPlace.Calderel.Urun;
using MarketPlace.Calderel.Urun;
using MarketPlace.Amazon;
using System.Windows.Forms;
using System.Threading;
using System.Web.UI;
using MarketPlace.Calderel;
using MarketPlace.Tools;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {

        #region Eşleştirme

        /// <summary>
        /// Returns the backup archive path, or "" if anything throws. The archive is written at
        /// most once per day for a given prefix, because an existing file with the same name is
        /// left alone and its path is still returned.
        /// </summary>
        public static string DosyalariArsivle(String filePrefix)
        {
            // Set only after the try block completes, so every exception path returns the empty
            // string.
            string archiveFilePath = "";
            try
            {
                string dateString, dbFile, dbFile_BackUp, versionFolder, backupFolder, backupArchiveFilePath;
                // dateString already ends in " Backup.zip", so the final name has ".zip" in the
                // middle. For prefix "X", the name has the form "dd.MM.yyyy
                // Backup.zipXPazaryeri.zip" inside the BackUp folder.
                dateString = DateTime.Now.ToString("dd.MM.yyyy") + " Backup.zip";
                dbFile = "Support.data";
                dbFile_BackUp = "Support_BackUp.data";
                versionFolder = Statik.MarketPlaceKlasorYolu;
                backupFolder = versionFolder + "BackUp\\";
                backupArchiveFilePath = backupFolder + dateString + filePrefix + "Pazaryeri.zip";

                // CreateDirectory builds the BackUp folder under the MarketPlace folder; the
                // DirectoryInfo it returns is not used.
                if (!Directory.Exists(backupFolder))
                {
                    DirectoryInfo di = Directory.CreateDirectory(backupFolder);
                }
                // The same-day archive is never overwritten; a second call on the same day only
                // recomputes and returns the path.
                if (!File.Exists(backupArchiveFilePath))
                {
                    List<string> JunkPathList = new List<string>();
                    // Both files are taken from the Log subfolder of the MarketPlace folder.
                    JunkPathList.Add(versionFolder + @"Log\" + dbFile);
                    JunkPathList.Add(versionFolder + @"Log\" + dbFile_BackUp);
                    using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                    {
                        foreach (string filenameToAdd in JunkPathList)
                        {
                            // Each file is stored under a "Log\" folder inside the archive, so the
                            // archive mirrors the on-disk layout.
                            ZipEntry zipEntry = zip.AddFile(filenameToAdd, @"Log\");
                        }

                        // Saves only when at least one entry was added, so an empty archive is
                        // never written.
                        if (zip.EntryFileNames.Count > 0) { zip.Save(backupArchiveFilePath); }
                    }
                }

                archiveFilePath = backupArchiveFilePath;

            }
            catch (Exception ex)
            {
                // Failures are logged with code "DBHatasi" rather than thrown, and control falls
                // through to return the empty path.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    IsError = true,
                    Code = "DBHatasi",
                    Message = "Yedekleme İşlemi Sırasında Hata Oluştu",
                    ErrorException = ex
                });

            }

            return archiveFilePath;
        }

        /// <summary>
        /// Brings an opened database up to the expected schema. The caller's connection is used as
        /// given and is never opened or closed here. Each table is checked with a SELECT through
        /// ExecuteScalar, and an exception is taken to mean the table is absent. The outer catch
        /// swallows anything that escapes an inner step, which ends the method at that point. Steps
        /// after that point then wait for the next call.
        /// </summary>
        public static void YeniEslestirmeDbKurulum(ref SQLiteConnection cnn)
        {
            try
            {
                // A single command object is reused for every step. Each step overwrites
                // CommandText, and no parameters are ever attached.
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cnn;

                try
                {
                    // Announcement stands in for the whole first group. If this probe fails,
                    // Changelog, SiteURunIliskisi, ImportLog and ImportItemSkuLog are created too,
                    // without being probed one by one.
                    cmd.CommandText = "SELECT * FROM Announcement";
                    object o = cmd.ExecuteScalar();
                }
                catch (Exception)
                {
                    // DBYedekle runs before the first CREATE, so a backup exists before any schema
                    // change in this group.
                    DBYedekle();
                    cmd.CommandText = @"CREATE TABLE Announcement
                        (
		                    ID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,Title VARCHAR(150) NULL
		                    ,Content VARCHAR(255) NULL
		                    ,PublishDate DATETIME NOT NULL 
		                    ,IsDeleted BIT DEFAULT(0)
		                    ,IsActive BIT DEFAULT(1) NOT NULL 
                        );";
                    // These CREATEs are not wrapped individually. If one throws, the exception
                    // bypasses the remaining steps and reaches the outer catch, which ends the
                    // method.
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"CREATE TABLE Changelog
                        (
		                    ID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,Title VARCHAR(150) NULL
		                    ,Content VARCHAR(255) NULL
		                    ,PublishDate DATETIME NOT NULL 
		                    ,IsDeleted BIT DEFAULT(0)
		                    ,IsActive BIT DEFAULT(1) NOT NULL 
                        );";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"CREATE TABLE SiteURunIliskisi
                        (
	                        SiteURunIliskisiID INTEGER NOT NULL PRIMARY KEY autoincrement
	                        ,SiteKodu VARCHAR(50) NULL
	                        ,StokKodu VARCHAR(50) NULL
                            ,UrunKartiID INTEGER NULL
	                        ,ProductID INTEGER NULL
                        );";
                    int iii = cmd.ExecuteNonQuery();

                    cmd.CommandText = @"CREATE TABLE ImportLog
                        (
		                    ImportLogID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,SiteID VARCHAR(300) NOT NULL
		                    ,ImportType INT NOT NULL DEFAULT(1)
		                    ,ImportStatus INT NOT NULL DEFAULT(1)
		                    ,ImportDate DATETIME NOT NULL
		                    ,ImportFinishDate DATETIME NULL
		                    ,TotalImportCount INT NOT NULL DEFAULT(0)
                            ,NotImportedCount INT NOT NULL Default(0)
                        );";
                    int iiii = cmd.ExecuteNonQuery();

                    cmd.CommandText = @"CREATE TABLE ImportItemSkuLog
                        (
		                    ImportItemSkuLogID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,ImportLogID INT NOT NULL
		                    ,ProductMainID VARCHAR(300) NULL
		                    ,ProductSku VARCHAR(300) NULL
		                    ,StockCode VARCHAR(300) NULL
		                    ,Barcode VARCHAR(300) NULL
		                    ,ImportDate DATETIME NOT NULL DEFAULT(GETDATE())
		                    ,UrunKartiID INT NOT NULL
		                    ,HasError BIT NOT NULL DEFAULT((0))
		                    ,ErrorDetail VARCHAR(max) NULL
		                    ,Ozet VARCHAR(max) NULL
                        );";
                    int iiiii = cmd.ExecuteNonQuery();
                }

                // Whether Sync_Table exists decides which branch runs. If its probe succeeds, the
                // CalderelTeknikDetayOzellik, CalderelFiyatTipleri and UrunResim steps run. If it
                // fails, only Sync_Table is created, and those steps wait for a later call.
                try
                {
                    //Sync Table
                    cmd.CommandText = "select * from Sync_Table";
                    object o = cmd.ExecuteScalar();

                    //Calderel Teknik Detay Ozellik
                    try
                    {
                        // Same probe pattern; only a failure leads to the CREATE below.
                        cmd.CommandText = "select * from CalderelTeknikDetayOzellik";
                        object oo = cmd.ExecuteScalar();
                    }
                    catch (Exception)
                    {
                        cmd.CommandText = @"
                            CREATE TABLE CalderelTeknikDetayOzellik(
		                        CalderelTeknikDetayOzellikID INTEGER NOT NULL PRIMARY KEY autoincrement
		                        ,ID INT NOT NULL
		                        ,WSPK VARCHAR(50) NULL
		                        ,TeknikDetayOzellikTipiWSPK VARCHAR(50) NULL
		                        ,TeknikDetayOzellikTipiAdi VARCHAR(50) NULL
		                        ,TeknikDetayOzellikTipiID INT NULL
		                        ,Baslik VARCHAR(MAX) NULL
		                        ,BaslikKisaltma VARCHAR(MAX) NULL
		                        ,Siralama INT NULL
		                        ,DilKodu VARCHAR(50) NULL
		                        ,DurumKodu VARCHAR(50) NULL
		                        ,DurumID INT NULL
                            )
                        ";
                        cmd.ExecuteNonQuery();

                        // The table was created a moment earlier and is still empty, so this
                        // update changes no rows.
                        cmd.CommandText = @"update CalderelTeknikDetayOzellik set DurumKodu = 'Aktif'";
                        cmd.ExecuteNonQuery();
                    }

                    try
                    {
                        // Any exception from this statement, or from the conversion below, is
                        // swallowed by the empty catch so that the column checks that follow still
                        // run.
                        cmd.CommandText = @"
                            if not exists(select * from CalderelTeknikDetayOzellik where DurumKodu = 'Aktif')
                            begin
                                update CalderelTeknikDetayOzellik set DurumKodu = 'Aktif'
                            end 
                        ";
                        // Convert.ToInt32 maps a null scalar to 0, so the follow-up update runs
                        // only when the query returns a positive number.
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                        {
                            cmd.CommandText = @"update CalderelTeknikDetayOzellik set DurumKodu = 'Aktif'";
                            int x = cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    { }


                    //Calderel Fiyat Tipleri
                    try
                    {
                        cmd.CommandText = "PRAGMA table_info(CalderelFiyatTipleri)";
                        bool bigintKolonVar = false;
                        using (var dr = cmd.ExecuteReader())
                        {
                        while (dr.Read())
                        {
                            if (dr["name"].ToString() == "Degeri1")
                            {
                                if (dr["type"].ToString() == "bigint")
                                {
                                    bigintKolonVar = true;
                                    break;
                                }
                            }
                        }

                        // The reader is closed before the same command is reused for the ALTER
                        // statements below.
                        dr.Close();
                        }

                        // Retype in three steps: rename the old column, add a VARCHAR(50) Degeri1,
                        // and copy the old values as trimmed text. For example, tempDegeri1 = 42
                        // becomes Degeri1 = '42'. Afterwards Degeri1 no longer reads as bigint, so
                        // later calls skip this branch, and tempDegeri1 stays in the table.
                        if (bigintKolonVar)
                        {
                            cmd.CommandText = @"ALTER TABLE CalderelFiyatTipleri RENAME COLUMN Degeri1 TO tempDegeri1";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "ALTER TABLE CalderelFiyatTipleri ADD COLUMN Degeri1 VARCHAR(50) NULL;";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = @"UPDATE CalderelFiyatTipleri SET Degeri1 = TRIM(CAST(tempDegeri1 AS VARCHAR))";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // Same bigint check as above, applied to the Degeri1 column of UrunResim.
                        cmd.CommandText = "PRAGMA table_info(UrunResim)";
                        bool bigintKolonVar = false;
                        // This reader is opened outside a using block and closed explicitly below,
                        // once the loop ends.
                        var dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            if (dr["name"].ToString() == "Degeri1")
                            {
                                if (dr["type"].ToString() == "bigint")
                                {
                                    bigintKolonVar = true;
                                    break;
                                }
                            }
                        }

                        dr.Close();

                        // Rename and add follow the same pattern as for CalderelFiyatTipleri.
                        if (bigintKolonVar)
                        {
                            cmd.CommandText = @"ALTER TABLE UrunResim RENAME COLUMN Degeri1 TO tempDegeri1";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "ALTER TABLE UrunResim ADD COLUMN Degeri1 VARCHAR(50) NULL;";
                            cmd.ExecuteNonQuery();

                            // Unlike CalderelFiyatTipleri, the old image rows are not copied. After
                            // retyping, every UrunResim row is removed.
                            cmd.CommandText = @"DELETE FROM [dbo].[UrunResim]";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                    // Reached only when the Sync_Table probe fails. SonGuncellemeTarihi holds the
                    // time that SyncTable_SetUpdateDate writes and that the refresh methods
                    // compare against.
                    cmd.CommandText = @"
                        CREATE TABLE Sync_Table(
		                    SyncID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,Kod VARCHAR(50) NOT NULL
		                    ,Aciklama VARCHAR(MAX) NULL
		                    ,IsCalderelTable BIT DEFAULT(0) NOT NULL
		                    ,GundeBirKereGuncelle BIT DEFAULT(0) NOT NULL
		                    ,SonGuncellemeTarihi DATETIME DEFAULT(GETDATE()) NOT NULL
	                    )
                    ";
                    cmd.ExecuteNonQuery();
                }

                // From here on, each probe has its own catch, so finding one table already present
                // does not stop the next check.
                try
                {
                    cmd.CommandText = "select * from CalderelTeknikDetayDeger";
                    object o = cmd.ExecuteScalar();
                }
                catch (Exception)
                {
                    cmd.CommandText = @"
                        CREATE TABLE CalderelTeknikDetayDeger(
		                    CalderelTeknikDetayDegerID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,ID INT NOT NULL
		                    ,UrunKartiID INT NULL
		                    ,TeknikDetayOzellikID INT NULL
		                    ,TeknikDetayOzellikBaslik VARCHAR(MAX) NULL
		                    ,Deger VARCHAR(MAX) NULL
		                    ,DegerKisaltma VARCHAR(MAX) NULL
		                    ,DilKodu VARCHAR(50) NULL
                        )
                    ";
                    cmd.ExecuteNonQuery();

                    // Indexes cover lookups by ID, by attribute ID, by language code, by product
                    // plus language, and by product alone. They are created only together with a
                    // new table.
                    cmd.CommandText = "CREATE INDEX INDEX_CalderelTeknikDetayDeger_ID ON CalderelTeknikDetayDeger(ID)";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "CREATE INDEX INDEX_CalderelTeknikDetayDeger_OzellikID ON CalderelTeknikDetayDeger(TeknikDetayOzellikID)";
                    int iii = cmd.ExecuteNonQuery();

                    cmd.CommandText = "CREATE INDEX INDEX_CalderelTeknikDetayDeger_DilKodu ON CalderelTeknikDetayDeger(DilKodu)";
                    int iiii = cmd.ExecuteNonQuery();

                    cmd.CommandText = "CREATE INDEX INDEX_CalderelTeknikDetayDeger_UrunDil ON CalderelTeknikDetayDeger(UrunKartiID, DilKodu)";
                    int iiiii = cmd.ExecuteNonQuery();

                    cmd.CommandText = "CREATE INDEX INDEX_CalderelTeknikDetayDeger ON CalderelTeknikDetayDeger(UrunKartiID)";
                    cmd.ExecuteNonQuery();
                }

                try
                {
                    cmd.CommandText = "select * from CalderelFiyatTipleri";
                    object o = cmd.ExecuteScalar();
                }
                catch (Exception)
                {
                    // A table created here already has Degeri1 as VARCHAR(50), so the bigint
                    // retype branch above never matches it.
                    cmd.CommandText = @"
                        CREATE TABLE CalderelFiyatTipleri(
		                    CalderelFiyatTipleriID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,Degeri1 VARCHAR(50) NULL
		                    ,Degeri2 VARCHAR(50) NULL
		                    ,Sil BIT NULL
		                    ,Kod VARCHAR(50) NULL
		                    ,Tanim VARCHAR(50) NULL
                        )";
                    cmd.ExecuteNonQuery();

                }

                try
                {
                    cmd.CommandText = "select * from UrunBenzerUrun";
                    object o = cmd.ExecuteScalar();
                }
                catch (Exception)
                {
                    // UrunKartiID, BenzerUrunKartiID, SiteTipleri and LastUpdateDate are NOT NULL
                    // with no default, so every insert must supply them.
                    cmd.CommandText = @"
                        CREATE TABLE UrunBenzerUrun(
		                    UrunBenzerUrunID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,UrunKartiID INT NOT NULL
		                    ,BenzerUrunKartiID INT NOT NULL
		                    ,SiteTipleri INT NOT NULL
		                    ,UrunAdi VARCHAR(500) NULL
		                    ,StokKodu VARCHAR(300) NULL
		                    ,Barkod VARCHAR(300) NULL
		                    ,SeoLink VARCHAR(MAX) NULL
		                    ,Deleted BIT DEFAULT(0) NOT NULL
		                    ,LastUpdateDate DATETIME NOT NULL
                        )
                    ";
                    cmd.ExecuteNonQuery();
                }

                try
                {
                    cmd.CommandText = "select * from CalderelVaryasyonUrun";
                    object o = cmd.ExecuteScalar();
                }
                catch (Exception)
                {
                    cmd.CommandText = @"
                        CREATE TABLE CalderelVaryasyonUrun(
		                    CalderelVaryasyonUrunID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,UrunKartiID INT NOT NULL
		                    ,UrunStokID INT NOT NULL
		                    ,StokKodu VARCHAR(300) NULL
                        )
                    ";
                    cmd.ExecuteNonQuery();
                }

                try
                {
                    cmd.CommandText = "select * from Calderel_Category";
                    object o = cmd.ExecuteScalar();
                }
                catch (Exception)
                {
                    // ID and ParentID are NOT NULL, so every category row needs a parent value.
                    cmd.CommandText = @"
                        CREATE TABLE Calderel_Category(
		                    Calderel_CategoryID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,ID INT NOT NULL
		                    ,ParentID INT NOT NULL
		                    ,Name VARCHAR(500) NULL
                        ); ";
                    cmd.ExecuteNonQuery();
                }

                try
                {
                    cmd.CommandText = "select * from Calderel_Brand";
                    object o = cmd.ExecuteScalar();
                }
                catch (Exception)
                {
                    cmd.CommandText = @"
                        CREATE TABLE Calderel_Brand(
		                    Calderel_BrandID INTEGER NOT NULL PRIMARY KEY autoincrement
		                    ,ID INT NOT NULL
		                    ,Name VARCHAR(500) NULL
                        ); ";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes a gzip copy beside the file, named full name plus ".gz", and keeps the original.
        /// Hidden files are skipped, and so are files whose extension is exactly ".gz"; the
        /// comparison is case-sensitive, so ".GZ" is still compressed. The source is opened before
        /// the check, so it must exist and be readable even when it is then skipped. An existing
        /// target file is replaced by File.Create.
        /// </summary>
        public static void Compress(FileInfo fi)
        {
            using (FileStream originalFileStream = fi.OpenRead())
            {
                if (!((File.GetAttributes(fi.FullName) & FileAttributes.Hidden) == FileAttributes.Hidden) & fi.Extension != ".gz")
                {
                    using (FileStream compressedFileStream = File.Create(fi.FullName + ".gz"))
                    {
                        using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
                        {
                            // Disposing the GZipStream at the end of this using block flushes the
                            // gzip trailer before the output file is closed.
                            originalFileStream.CopyTo(compressionStream);
                        }

                    }
                }
            }
        }

        #endregion

        #region SyncTable

        /// <summary>
        /// Inserts or updates the Sync_Table row for kod, stamping SonGuncellemeTarihi with the
        /// local current time. On update, only Aciklama, GundeBirKereGuncelle and the time change,
        /// while IsCalderelTable keeps its first stored value. gundeBirGuncellenecek is stored as
        /// given, defaulting to 1.
        /// </summary>
        public static void SyncTable_SetUpdateDate(String kod, String aciklama, bool isCalderelTable = false, int gundeBirGuncellenecek = 1)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                cnn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // Picks INSERT or UPDATE. Kod acts as the row key, but the table does not
                    // declare it unique, so the UPDATE changes every row with that Kod.
                    bool zatenVarmi = SelectSync_Table(kod, false).ToList().Count > 0;
                    cmd.Connection = cnn;

                    if (!zatenVarmi)
                    {
                        //INSERT
                        cmd.CommandText = @"
                            INSERT INTO Sync_Table(Kod, Aciklama, IsCalderelTable, GundeBirKereGuncelle, SonGuncellemeTarihi)
                            VALUES(@Kod, @Aciklama, @IsCalderelTable, @GundeBirKereGuncelle, @SonGuncellemeTarihi)
                        ";

                        cmd.Parameters.AddWithValue("@Kod", kod);
                        cmd.Parameters.AddWithValue("@Aciklama", aciklama);
                        // The bool is stored as 1 or 0 to match the BIT column.
                        cmd.Parameters.AddWithValue("@IsCalderelTable", isCalderelTable ? 1 : 0);
                        cmd.Parameters.AddWithValue("@GundeBirKereGuncelle", gundeBirGuncellenecek);
                        cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        //Update
                        cmd.CommandText = @"
                            UPDATE Sync_Table SET Aciklama = @Aciklama, GundeBirKereGuncelle = @GundeBirKereGuncelle, SonGuncellemeTarihi = @SonGuncellemeTarihi
                            WHERE Kod = @Kod
                        ";
                        cmd.Parameters.AddWithValue("@Kod", kod);
                        cmd.Parameters.AddWithValue("@Aciklama", aciklama);
                        cmd.Parameters.AddWithValue("@GundeBirKereGuncelle", gundeBirGuncellenecek);
                        cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }
                }
                cnn.Close();
                cnn.Dispose();
            }
        }

        #endregion

        #region FromCalderel

        /// <summary>
        /// Replaces all local CalderelTeknikDetayOzellik rows with the service's list. A null list
        /// leaves the table untouched. On failure, a "too many requests" message shows a warning
        /// and gives up. A forced call, a "retry after:" message, or an empty local table together
        /// with a server-side unhandled-exception message leads to a sleep and a recursive retry.
        /// Any other failure is logged.
        /// </summary>
        public static void CaldereltanAl_TeknikDetayOzellik(bool guncellemeyeZorla = false)
        {
            var c = MarketPlace.Calderel.CalderelClientHeaderHelper
                .AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            try
            {
                var lstTeknikDetayOzellik = c.SelectTeknikDetayOzellik(Statik.YetkiKodu, 0, Statik.SiteDili, 0, 0);
                if (lstTeknikDetayOzellik != null)
                {
                    // The delete and the upsert are separate calls, so the table is emptied before
                    // any new row is written.
                    var x = SqlExec("DELETE FROM CalderelTeknikDetayOzellik");
                    // kontrolEtEkle is false because the table was just emptied.
                    DBLocal.TeknikDetayOzellik_Upsert(lstTeknikDetayOzellik, kontrolEtEkle: false).ToString();
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.ToString().Contains("too many requests"))
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Şu anda çok fazla istek aldık gecikmelerden kaçınmak için bekliyoruz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // For example, a forced call, a "retry after:" message, or an empty local table
                // with the server's unhandled-exception text all enter the retry branch. Anything
                // else is logged below.
                if (guncellemeyeZorla || (SelectCalderelTeknikDetayOzellik(0, true).Count == 0 && ex.Message.Contains("An unhandled exception was generated during the execution")) || ex.Message.Contains("retry after:"))
                {
                    var syncTable = SelectSync_Table("CalderelTeknikDetayOzellik", false).FirstOrDefault();
                    if (syncTable != null)
                    {
                        // For example, a last update 3 hours ago is later than now minus 4 hours,
                        // so the method returns without retrying. A last update 5 hours ago lets
                        // the retry go ahead, as does having no row at all.
                        if (syncTable.SonGuncellemeTarihi > DateTime.Now.AddHours(-4))
                        {
                            return;
                        }
                    }

                    // A message containing "|" is split, and its second piece is taken as seconds;
                    // for example, "retry after:|30" sleeps 30 seconds. Without "|", the default
                    // pair gives 120 seconds.
                    var mesajDetay = ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "retry after:", "120" };
                    try
                    {
                        // Blocks the calling thread, then retries recursively without the force
                        // flag. If the piece is missing or not a number, or if the retried call
                        // itself throws, the catch waits two minutes and calls again.
                        Thread.Sleep((int)TimeSpan.FromSeconds(Convert.ToInt32(mesajDetay[1])).TotalMilliseconds);
                        CaldereltanAl_TeknikDetayOzellik();
                    }
                    catch
                    {
                        Thread.Sleep((int)TimeSpan.FromMinutes(2).TotalMilliseconds);
                        CaldereltanAl_TeknikDetayOzellik();
                    }
                }
                else
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "XMLIslemiSirasindaBirHataOlustu",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Calderel TeknikDetayOzellik Güncellenemedi"
                    });
                }
            }
        }

        /// <summary>
        /// Same refresh-and-retry flow as CaldereltanAl_TeknikDetayOzellik, applied to
        /// CalderelTeknikDetayDeger. The service list replaces every local row, throttling shows a
        /// warning and gives up, retry conditions sleep and recurse, and other failures are logged.
        /// </summary>
        public static void CaldereltanAl_TeknikDetayDeger(bool guncellemeyeZorla = false)
        {
            var c = MarketPlace.Calderel.CalderelClientHeaderHelper
                .AddUrunServisHeader(Statik.AlanAdi, Helper.GetVersion());
            try
            {
                var lstTeknikDetayDeger = c.SelectTeknikDetayDeger(Statik.YetkiKodu, 0, Statik.SiteDili, 0);
                if (lstTeknikDetayDeger != null)
                {
                    // Every existing value row is removed before the upsert, so the table ends up
                    // holding only what the service returned.
                    var x = SqlExec("DELETE FROM CalderelTeknikDetayDeger");
                    // kontrolEtEkle is false because the table was just emptied.
                    var x2 = DBLocal.TeknikDetayDeger_Upsert(lstTeknikDetayDeger, kontrolEtEkle: false);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.ToString().Contains("too many requests"))
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Şu anda çok fazla istek aldık gecikmelerden kaçınmak için bekliyoruz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The emptiness check here looks at CalderelTeknikDetayDeger itself, through
                // SelectCalderelTeknikDetayDeger(0, 0, true).
                if (guncellemeyeZorla || (SelectCalderelTeknikDetayDeger(0, 0, true).Count == 0 && ex.Message.Contains("An unhandled exception was generated during the execution")) || ex.Message.Contains("retry after:"))
                {
                    // The four-hour window is read from the "CalderelTeknikDetayOzellik" Sync_Table
                    // row, not from a separate row for the values.
                    var syncTable = SelectSync_Table("CalderelTeknikDetayOzellik", false).FirstOrDefault();
                    if (syncTable != null)
                    {
                        if (syncTable.SonGuncellemeTarihi > DateTime.Now.AddHours(-4))
                        {
                            return;
                        }
                    }

                    // Same wait parsing as above: the second "|" piece is read as seconds, with a
                    // default of 120.
                    var mesajDetay = ex.Message.Contains("|") ? ex.Message.Split('|').ToArray() : new string[] { "retry after:", "120" };
                    try
                    {
                        // The retry runs without the force flag, so further rounds depend only on
                        // the message text and the four-hour check.
                        Thread.Sleep((int)TimeSpan.FromSeconds(Convert.ToInt32(mesajDetay[1])).TotalMilliseconds);
                        CaldereltanAl_TeknikDetayDeger();
                    }
                    catch
                    {
                        // Used when the wait piece cannot be converted, or when the retried call
                        // throws; it waits two minutes and tries again.
                        Thread.Sleep((int)TimeSpan.FromMinutes(2).TotalMilliseconds);
                        CaldereltanAl_TeknikDetayDeger();
                    }
                }
                else
                {
                    // Any other failure is logged, and the existing local rows stay as they were.
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "XMLIslemiSirasindaBirHataOlustu",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Calderel TeknikDetayDeger Güncellenemedi"
                    });
                }
            }
        }

        #endregion


    }
}
