/*
 * Reads and writes a local SQLite database. It looks up one return record by id and platform,
 * defines a case-insensitive collation, and queries, counts and inserts platform product rows.
 * Each method opens its own connection from ConnectionString, binds values as parameters rather
 * than pasting them into SQL, and closes the connection before returning, so no connection or
 * state is shared between calls. Sec and Say take the same filter object and append one "and"
 * clause to a base query for each filter field that is set. Errors are handled per method: Sec
 * retries after running out of memory and logs other errors, while Ekle retries when the database
 * is locked.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {

        /// <summary>
        /// Always returns a new IadeDurum. When no row matches both values, every field keeps its
        /// default (Id 0, strings null, dates DateTime.MinValue), and Platform is not filled
        /// either.
        /// </summary>
        public static IadeDurum IadeDurumBilgisi(string IadeId, string platform) {
            IadeDurum durum = new IadeDurum();

            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    cmd.CommandText = @"select * from iadebilgileri where IadeId = @iadeid and Platform = @Platform";
                    cmd.Parameters.Add("@iadeid", DbType.String).Value = IadeId;
                    cmd.Parameters.Add("@Platform", DbType.String).Value = platform;
                    
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first matching row is read. Any further rows with the same
                        // IadeId and Platform pair are ignored.
                        if (dr.Read())
                        {
                            // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so these
                            // columns must hold values for a matched row or the whole call fails.
                            durum.Id = Convert.ToInt32(dr["ID"]);
                            durum.IadeId = dr["IadeId"].ToString();
                            // The CalderelIadeId column is stored in the MelnotoIadeId property.
                            durum.MelnotoIadeId = Convert.ToInt32(dr["CalderelIadeId"]);
                            durum.EntegrasyonKaydedildi = Convert.ToInt32(dr["EntegrasyonKaydedildi"]);
                            durum.AktarilmaTarih = Convert.ToDateTime(dr["AktarilmaTarih"]);
                            // DBNull.ToString() yields an empty string, so both a NULL and an
                            // empty CevaplanmaTarih become DateTime.MinValue. Callers can then
                            // test for MinValue instead of handling null.
                            durum.CevaplanmaTarih = dr["CevaplanmaTarih"].ToString() == ""? DateTime.MinValue :Convert.ToDateTime(dr["CevaplanmaTarih"]);
                            // Platform is copied from the argument rather than read from the row;
                            // the where clause guarantees the two are equal.
                            durum.Platform = platform;
                        }
                    }
                }
                con.Close();
            }

            return durum;
      }
        
        /// <summary>
        /// The attribute names this comparer UTF8CI as a collation, so SQL that says COLLATE UTF8CI
        /// orders and compares text through Compare below.
        /// </summary>
        [SQLiteFunction(Name = "UTF8CI", FuncType = FunctionType.Collation)]
        public class SQLiteCaseInsensitiveCollation : SQLiteFunction
        {
            /// <summary>
            /// The culture is created once and shared by every comparison. Only IgnoreCase is used,
            /// not IgnoreNonSpace, so "É" equals "é" but "e" and "é" still differ.
            /// </summary>
            static readonly CultureInfo _ci = CultureInfo.CreateSpecificCulture("fr-FR");
            public override int Compare(string x, string y)
            {
                // The negative, zero or positive result follows culture ordering rather than byte
                // order.
                return string.Compare(x, y, _ci, CompareOptions.IgnoreCase);
            }
        }

        /// <summary>
        /// Plain data holder. Every property reads and writes its own backing field with no checks
        /// or conversion.
        /// </summary>
        public class UrunIadeEslestirmeleri
        {

            private int _ID;

            private int _PlatformTipi;

            private string _OmniStatus;

            private string _OmniStatusText;

            private int _CalderelDurumId;

            private string _CalderelDurum;

            private int _CalderelUrunIadeNedenId;

            private string _CalderelUrunIadeNeden;

            private int _CalderelUrunIslemId;

            public int ID
            {
                get { return this._ID; }
                set { this._ID = value; }
            }

            public int PlatformTipi
            {
                get { return this._PlatformTipi; }
                set { this._PlatformTipi = value; }
            }

            public string OmniStatus
            {
                get { return this._OmniStatus; }
                set { this._OmniStatus = value; }
            }

            public string OmniStatusText
            {
                get { return this._OmniStatusText; }
                set { this._OmniStatusText = value; }
            }

            public int CalderelDurumId
            {
                get { return this._CalderelDurumId; }
                set { this._CalderelDurumId = value; }
            }

            public string CalderelDurum
            {
                get { return this._CalderelDurum; }
                set { this._CalderelDurum = value; }
            }

            public int CalderelUrunIadeNedenId
            {
                get { return this._CalderelUrunIadeNedenId; }
                set { this._CalderelUrunIadeNedenId = value; }
            }

            public string CalderelUrunIadeNeden
            {
                get { return this._CalderelUrunIadeNeden; }
                set { this._CalderelUrunIadeNeden = value; }
            }

            public int CalderelUrunIslemId
            {
                get { return this._CalderelUrunIslemId; }
                set { this._CalderelUrunIslemId = value; }
            }
        }

        /// <summary>
        /// Filter passed to Sec and Say. A null field, or an empty PlatformStokKodu, means that
        /// column is not filtered.
        /// </summary>
        public class PlatformUrunFiltreModel
        {

            private Nullable<EntegrasyonTipi> _PlatformTipi;

            private string _PlatformStokKodu;

            private Nullable<bool> _IsBuyBox;

            public PlatformUrunFiltreModel()
            {
            }

            public Nullable<EntegrasyonTipi> PlatformTipi
            {
                get { return this._PlatformTipi; }
                set { this._PlatformTipi = value; }
            }

            public string PlatformStokKodu
            {
                get { return this._PlatformStokKodu; }
                set { this._PlatformStokKodu = value; }
            }

            public Nullable<bool> IsBuyBox
            {
                get { return this._IsBuyBox; }
                set { this._IsBuyBox = value; }
            }
        }

        public static partial class PlatformUrun
        {

            /// <summary>
            /// Returns matching products joined with their product links. The loop exists only to
            /// retry the whole query after an OutOfMemoryException; there is no retry limit. Any
            /// other exception is logged and an empty list is returned.
            /// </summary>
            public static List<PlatformUrunModel> Sec(PlatformUrunFiltreModel f)
            {
                while (true)
                {
                    try
                    {
                        // The list is created fresh inside the try, so a retry never keeps rows
                        // from a failed attempt.
                        List<PlatformUrunModel> list = new List<PlatformUrunModel>();
                        using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                        {
                            SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);
                            // The left join keeps PlatformUrun rows that have no UrunPlatform
                            // match. "where 1=1" lets each filter append " and ..." without
                            // tracking whether it is the first. For example, with PlatformTipi and
                            // IsBuyBox set, the text ends "where 1=1 and pu.PlatformTipi =
                            // @PlatformTipi and pu.IsBuybox = @IsBuyBox".
                            cmd.CommandText = "select pu.*, up.UrunID, up.UrunKartiID from PlatformUrun pu left join UrunPlatform up on pu.PlatformUniqId = up.PlatformUrunUniqID where 1=1";
                            if (f.PlatformTipi != null)
                            {
                                cmd.CommandText += " and pu.PlatformTipi = @PlatformTipi";
                                // The enum is bound as its integer value, the same value Ekle
                                // stores in PlatformTipi.
                                var P = cmd.Parameters.AddWithValue("@PlatformTipi", (int)f.PlatformTipi.Value);
                            }

                            if (string.IsNullOrEmpty(f.PlatformStokKodu) == false)
                            {
                                cmd.CommandText += " and pu.StokKod = @PlatformStokKodu";
                                cmd.Parameters.AddWithValue("@PlatformStokKodu", f.PlatformStokKodu);
                            }

                            if (f.IsBuyBox != null)
                            {
                                cmd.CommandText += " and pu.IsBuybox = @IsBuyBox";
                                // Here the bool itself is bound, whereas Say binds 1 or 0 for the
                                // same filter.
                                var P = cmd.Parameters.AddWithValue("@IsBuyBox", f.IsBuyBox.Value);
                            }
                            con.Open();
                            SQLiteDataReader dr = cmd.ExecuteReader();

                            while (dr.Read())
                            {
                                var newitem = new PlatformUrunModel();
                                newitem.ID = Convert.ToInt64(dr["ID"]);
                                newitem.PlatformTipi = (EntegrasyonTipi)Convert.ToInt32(dr["PlatformTipi"]);
                                newitem.PlatformUrunID = dr["PlatformUrunID"].ToString();
                                // A NULL stock count becomes null. The other numeric and date
                                // columns below are converted directly and must not be NULL for
                                // the row to load.
                                newitem.PlatformStokAdet = dr["PlatformStokAdet"] == DBNull.Value ? (double?)null : Convert.ToDouble(dr["PlatformStokAdet"]);
                                newitem.PlatformListeFiyat = Convert.ToDouble(dr["PlatformListeFiyat"]);
                                newitem.PlatformSatisFiyat = Convert.ToDouble(dr["PlatformSatisFiyat"]);
                                newitem.PlatformKategori = dr["PlatformKategori"].ToString();
                                newitem.PlatformKargoKod = dr["PlatformKargoKod"].ToString();
                                newitem.UrunKartiID = Convert.ToInt32(dr["UrunKartiID"]);
                                newitem.UrunID = Convert.ToInt32(dr["UrunID"]);
                                newitem.EklemeTarih = Convert.ToDateTime(dr["EklemeTarih"]);
                                newitem.GuncellemeTarih = Convert.ToDateTime(dr["GuncellemeTarih"]);
                                newitem.PlatformKargoSuresi = dr["PlatformKargoSuresi"].ToString();
                                newitem.PlatformStokKod = dr["StokKod"].ToString();
                                newitem.PlatformBarkod = dr["Barkod"].ToString();
                                // When the column is NULL the property keeps the value
                                // PlatformUrunModel gives it by default.
                                if (dr["PlatformVaryasyonFiyat"] != DBNull.Value)
                                {
                                    newitem.PlatformVaryasyonFiyat = Convert.ToDouble(dr["PlatformVaryasyonFiyat"]);
                                }
                                newitem.PlatformUniqId = (dr["PlatformUniqId"].ToString());
                                newitem.KatalogID = (dr["KatalogID"].ToString());
                                newitem.IsBuybox = Convert.ToInt32(dr["IsBuybox"]);
                                list.Add(newitem);
                            }
                            // The connection is closed explicitly on success. If an exception is
                            // thrown, the using block still disposes the connection.
                            dr.Close();
                            cmd.Dispose();
                            con.Close();
                            con.Dispose();

                        }
                        return list;
                    }
                    catch (OutOfMemoryException)
                    {
                        // CompactOnce makes the next blocking full collection also compact the
                        // large object heap. The loop then runs the query again from the start.
                        System.Runtime.GCSettings.LargeObjectHeapCompactionMode =
           System.Runtime.GCLargeObjectHeapCompactionMode.CompactOnce;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.CreateErrorLog(new ErrorModel()
                        {
                            IsError = true,
                            Code = "DBIslemleri Platformurun Sec",
                            Message = "",
                            ErrorException = ex
                        });
                        // Leaves the loop so the method returns an empty list. A failed query
                        // therefore looks the same to callers as one with no matches.
                        break;
                    }
                }
                return new List<PlatformUrunModel>();
            }

            /// <summary>
            /// Counts PlatformUrun rows, filtered only by PlatformTipi and IsBuyBox.
            /// PlatformStokKodu is ignored and no join is made, so the count can differ from the
            /// number of items Sec returns for the same filter.
            /// </summary>
            public static int Say(PlatformUrunFiltreModel f)
            {
                int Sonuc = 0;
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);
                    cmd.CommandText = "select Count(*) from PlatformUrun where 1=1";
                    if (f.PlatformTipi != null)
                    {
                        cmd.CommandText += " and PlatformTipi = @PlatformTipi";
                        var P = cmd.Parameters.AddWithValue("@PlatformTipi", (int)f.PlatformTipi.Value);
                    }
                    if (f.IsBuyBox != null)
                    {
                        cmd.CommandText += " and IsBuybox = @IsBuyBox";
                        // The bool is mapped to an integer; for example, IsBuyBox = true gives
                        // "and IsBuybox = 1".
                        cmd.Parameters.AddWithValue("@IsBuyBox", (f.IsBuyBox.Value == true ? 1:0));
                    }
                    con.Open();
                    var drows = cmd.ExecuteScalar();
                    // Sonuc stays 0 if the scalar comes back null.
                    if (drows != null)
                    {
                        Sonuc = Convert.ToInt32(drows);
                    }
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
                return Sonuc;
            }

            /// <summary>
            /// Inserts one PlatformUrun row from the model. No return value; failures are either
            /// retried or logged, never thrown.
            /// </summary>
            public static void Ekle(PlatformUrunModel urun)
            {
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);
                    con.Open();
                    cmd.CommandText = "insert into PlatformUrun (PlatformTipi,PlatformUrunID,PlatformStokAdet,PlatformListeFiyat,PlatformSatisFiyat,PlatformKategori,PlatformKargoKod,UrunKartiID,UrunID,EklemeTarih,GuncellemeTarih,PlatformKargoSuresi,StokKod,Barkod,PlatformVaryasyonFiyat,PlatformUniqId,KatalogID,PlatformTipiText,IsBuybox) " +
                        "values(@PlatformTipi,@PlatformUrunID,@PlatformStokAdet,@PlatformListeFiyat,@PlatformSatisFiyat,@PlatformKategori,@PlatformKargoKod,@UrunKartiID,@UrunID,@EklemeTarih,@GuncellemeTarih,@PlatformKargoSuresi,@StokKod,@Barkod,@PlatformVaryasyonFiyat,@PlatformUniqId,@KatalogId,@PlatformTipiText,@IsBuyBox)";

                    var P = cmd.Parameters.AddWithValue("@PlatformTipi",(int) urun.PlatformTipi); 
                    var P2 = cmd.Parameters.AddWithValue("@PlatformUrunID",urun.PlatformUrunID);
                    cmd.Parameters.AddWithValue("@PlatformStokAdet",urun.PlatformStokAdet);
                    var P3 = cmd.Parameters.AddWithValue("@PlatformListeFiyat",urun.PlatformListeFiyat);
                    var P4 = cmd.Parameters.AddWithValue("@PlatformSatisFiyat",urun.PlatformSatisFiyat);
                    cmd.Parameters.AddWithValue("@PlatformKategori",urun.PlatformKategori);
                    var P15 = cmd.Parameters.AddWithValue("@PlatformKargoKod",urun.PlatformKargoKod);
                    var P5 = cmd.Parameters.AddWithValue("@UrunKartiID",urun.UrunKartiID);
                    var P6 = cmd.Parameters.AddWithValue("@UrunID",urun.UrunID);
                    // Both timestamps come from the local clock at insert time. Any EklemeTarih or
                    // GuncellemeTarih set on the model is not used.
                    cmd.Parameters.AddWithValue("@EklemeTarih",DateTime.Now);
                    var P12 = cmd.Parameters.AddWithValue("@GuncellemeTarih",DateTime.Now);
                    var P7 = cmd.Parameters.AddWithValue("@PlatformKargoSuresi",urun.PlatformKargoSuresi);
                    var P8 = cmd.Parameters.AddWithValue("@StokKod",urun.PlatformStokKod);
                    var P9 = cmd.Parameters.AddWithValue("@Barkod",urun.PlatformBarkod);
                    var P16 = cmd.Parameters.AddWithValue("@PlatformVaryasyonFiyat",urun.PlatformVaryasyonFiyat);
                    var P13 = cmd.Parameters.AddWithValue("@PlatformUniqId",urun.PlatformUniqId);
                    var P14 = cmd.Parameters.AddWithValue("@KatalogId",urun.KatalogID);
                    // The enum's name is stored next to its number, so the row is readable without
                    // the enum. An undefined value is stored as its digits.
                    var P20 = cmd.Parameters.AddWithValue("@PlatformTipiText",urun.PlatformTipi.ToString());
                    cmd.Parameters.AddWithValue("@IsBuyBox",urun.IsBuybox);

                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                        return;
                    }
                    catch (Exception ex)
                    {
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                        // A locked database is detected by matching the message text
                        // case-insensitively. The method then calls itself with the same model on
                        // a fresh connection, with no delay or limit, so each retry adds a stack
                        // frame until the lock clears. Any other error is logged and swallowed.
                        if (ex.Message.ToLower().Contains("database is locked"))
                        {
                            Ekle(urun);
                        }
                        else
                        {
                            ErrorLogger.CreateErrorLog(new ErrorModel()
                            {
                                Code = "DBMPUrun-Ekle",
                                Message = "Veritabanı erişiminde hata",
                                ErrorException = ex,
                                IsError = true
                            });
                        }

                        return;
                    }


                }


            }

        }
    }
}
