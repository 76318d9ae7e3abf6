/*
 * Reads and writes rows of a local SQLite database for marketplace order tracking and Amazon
 * listing data. Every method opens its own connection from the shared ConnectionString and closes
 * it before returning, so no connection or command is shared between calls and none needs to come
 * first. SiparisDurum rows are matched by PackageNumber, in most places together with Platform;
 * one method inserts or updates them, two list them per platform, and two write back due-date,
 * payment or cargo-delivery fields by PackageNumber alone. The remaining methods update
 * Amazon-specific columns of Eslestirme and read OmniOzellik values for an integration type.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// Inserts or updates the status row for a package on one platform and returns an id: the
        /// caller's Id on the update path, or the id read back after an insert.
        /// </summary>
        public static int SiparisDurumGuncelle(SiparisDurum siparisDurum)
        {
            // The existing row is found through SiparisDurumBilgisi before this method opens its
            // own connection; an Id above zero on the returned object selects the UPDATE branch,
            // otherwise a new row is inserted.
            SiparisDurum sd = SiparisDurumBilgisi(siparisDurum.PackageNumber, siparisDurum.Platform);
            // Starts as the caller's Id so that it is returned unchanged when the update path runs
            // or when the read-back after an insert finds no row.
            int calderelID = siparisDurum.Id;
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                con.Open();
                // One command object is reused for each statement below, with its CommandText
                // replaced each time.
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, con);
                // The update path leaves CalderelSiparisId and TeslimEdildi as stored. Only the
                // cancel, transfer and integration flags and the timestamp change.
                if (sd.Id > 0)
                {
                    cmd.CommandText = "UPDATE SiparisDurum SET " + Environment.NewLine;
                    cmd.CommandText += "IptalEdildi = @IptalEdildi," + Environment.NewLine;
                    cmd.CommandText += "SiparisAktarildi = @SiparisAktarildi, " + Environment.NewLine;
                    cmd.CommandText += "EntegrasyonKaydedildi = @EntegrasyonKaydedildi," + Environment.NewLine;
                    cmd.CommandText += "SonGuncelleme = @SonGuncelleme" + Environment.NewLine;

                    cmd.CommandText += "WHERE PackageNumber = @PackageNumber AND Platform = @Platform";

                    cmd.Parameters.Add("PackageNumber", DbType.String).Value = siparisDurum.PackageNumber;
                    cmd.Parameters.Add("Platform", DbType.String).Value = siparisDurum.Platform;
                    cmd.Parameters.Add("IptalEdildi", DbType.Int32).Value = siparisDurum.IptalEdildi;
                    cmd.Parameters.Add("SiparisAktarildi", DbType.Int32).Value = siparisDurum.SiparisAktarildi;
                    cmd.Parameters.Add("EntegrasyonKaydedildi", DbType.Int32).Value = siparisDurum.EntegrasyonKaydedildi;
                    // The timestamp comes from the local clock at write time, not from the passed
                    // object.
                    cmd.Parameters.Add("SonGuncelleme", DbType.DateTime).Value = DateTime.Now;

                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // IptalEdildi is not among the inserted columns, so a new row gets whatever
                    // value the table gives that column, whatever the caller set.
                    cmd.CommandText = "INSERT INTO SiparisDurum (PackageNumber, Platform ,SiparisAktarildi,CalderelSiparisId,TeslimEdildi,EntegrasyonKaydedildi,SonGuncelleme) " +
                        "VALUES (@PackageNumber, @Platform ,@SiparisAktarildi,@CalderelSiparisId,@TeslimEdildi,@EntegrasyonKaydedildi,@SonGuncelleme)";
                    cmd.Parameters.Add("PackageNumber", DbType.String).Value = siparisDurum.PackageNumber;
                    cmd.Parameters.Add("Platform", DbType.String).Value = siparisDurum.Platform;
                    cmd.Parameters.Add("SiparisAktarildi", DbType.Int32).Value = siparisDurum.SiparisAktarildi;
                    cmd.Parameters.Add("EntegrasyonKaydedildi", DbType.Int32).Value = siparisDurum.EntegrasyonKaydedildi;
                    cmd.Parameters.Add("SonGuncelleme", DbType.DateTime).Value = DateTime.Now;
                    cmd.Parameters.Add("CalderelSiparisId", DbType.Int32).Value = siparisDurum.CalderelSiparisId;
                    cmd.Parameters.Add("TeslimEdildi", DbType.Int32).Value = siparisDurum.TeslimEdildi;

                    cmd.ExecuteNonQuery();

                    //ID bilgisi geliyor mu diye bakalım
                    cmd.CommandText = "SELECT Id FROM SiparisDurum WHERE PackageNumber = @PackageNumber AND Platform = @Platform";
                    cmd.Parameters.Add("PackageNumber", DbType.String).Value = siparisDurum.PackageNumber;
                    cmd.Parameters.Add("Platform", DbType.String).Value = siparisDurum.Platform;
                    // Only the first matching row is read. For example, if the caller passed Id 0
                    // and the insert created a row whose Id is 17, the method returns 17.
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            calderelID = Convert.ToInt32(dr["id"]);
                        }
                    }

                    // This statement skips the row for this Platform. It sets SiparisAktarildi to 0
                    // on every other row with this PackageNumber, across the other platforms, so
                    // the row just written keeps its 1.
                    if (siparisDurum.SiparisAktarildi == 1)
                    {
                        if (!string.IsNullOrEmpty(siparisDurum.PackageNumber))
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "UPDATE SiparisDurum SET SiparisAktarildi = 0 WHERE PackageNumber = @PackageNumber AND Platform <> @Platform";
                            cmd.Parameters.Add("PackageNumber", DbType.String).Value = siparisDurum.PackageNumber;
                            cmd.Parameters.Add("Platform", DbType.String).Value = siparisDurum.Platform;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Runs after either branch. On the update path this is the only place where the
                // transfer flag is cleared for the same package on other platforms. An empty or
                // null PackageNumber skips it.
                if (siparisDurum.SiparisAktarildi == 1)
                {
                    if (!string.IsNullOrEmpty(siparisDurum.PackageNumber))
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = "UPDATE SiparisDurum SET SiparisAktarildi = 0 WHERE PackageNumber = @PackageNumber AND Platform <> @Platform";
                        cmd.Parameters.Add("PackageNumber", DbType.String).Value = siparisDurum.PackageNumber;
                        cmd.Parameters.Add("Platform", DbType.String).Value = siparisDurum.Platform;
                        cmd.ExecuteNonQuery();
                    }
                }

                con.Close();
                cmd.Dispose();
            }

            // The returned value is a row id from SiparisDurum, even though the variable holding
            // it is named after another system.
            return calderelID;
        }

        /// <summary>
        /// Returns PackageNumber, PlatformDurum and CalderelSiparisId for every SiparisDurum row of
        /// the given platform, in the order SQLite yields them; an empty list when there are none.
        /// Platform on each item is set from the argument, not read from the row.
        /// </summary>
        public static List<SiparisDurum> PlatformSiparisDurum(string platform, DateTime tarih, string PlatformDurum = "")
        {
            List<SiparisDurum> list = new List<SiparisDurum>();

            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(con)
                {
                    CommandText = "SELECT PackageNumber, PlatformDurum, CalderelSiparisId FROM SiparisDurum WHERE Platform= @Platform"
                };
                cmd.Parameters.Add("Platform", DbType.String).Value = platform;
                cmd.Parameters.Add("PlatformDurum", DbType.String).Value = PlatformDurum;
                cmd.Parameters.Add("Tarih", DbType.DateTime).Value = tarih;

                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Convert.ToInt32 throws on a DBNull CalderelSiparisId, so one row with a
                        // null there aborts the whole read.
                        SiparisDurum sd = new SiparisDurum
                        {
                            PackageNumber = dr["PackageNumber"].ToString(),
                            PlatformDurum = dr["PlatformDurum"].ToString(),
                            CalderelSiparisId = Convert.ToInt32(dr["CalderelSiparisId"]),
                            Platform = platform,

                        };

                        // Other fields of each item keep their default values because only three
                        // columns are selected.
                        list.Add(sd);
                    }
                }

                con.Close();
            }

            return list;
        }

        /// <summary>
        /// Lists a platform's orders that are still unpaid (OdemeYapildi = 0) and already have a
        /// positive CalderelSiparisId. These are the rows whose due dates and marketplace amounts
        /// still need filling in.
        /// </summary>
        public static List<SiparisDurum> PlatformSiparisVade(string platform, DateTime tarih)
        {
            // The WHERE clause excludes rows already marked paid and rows whose CalderelSiparisId
            // is zero, negative or null.
            List<SiparisDurum> list = new List<SiparisDurum>();

            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(con)
                {
                    CommandText = "SELECT PackageNumber, PlatformDurum, CalderelSiparisId, KargoTeslimTarihi, VadeTarihi, OdemeYapildi, " +
                                  "PazaryeriFaturaNo, PazaryeriOdemeTutari, PazaryeriKomisyonTutari, PazarYeriIadeKomisyon FROM SiparisDurum WHERE Platform= @Platform and OdemeYapildi = 0 and CalderelSiparisId > 0"
                };
                cmd.Parameters.Add("Platform", DbType.String).Value = platform;
                cmd.Parameters.Add("Tarih", DbType.DateTime).Value = tarih;

                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        SiparisDurum sd = new SiparisDurum
                        {
                            PackageNumber = dr["PackageNumber"].ToString(),
                            PlatformDurum = dr["PlatformDurum"].ToString(),
                            CalderelSiparisId = Convert.ToInt32(dr["CalderelSiparisId"]),
                            Platform = platform,
                            KargoTeslimTarihi = dr["KargoTeslimTarihi"].ToString() == "" ? DateTime.MinValue : Convert.ToDateTime(dr["KargoTeslimTarihi"]),
                            VadeTarihi = dr["VadeTarihi"].ToString() == "" ? DateTime.MinValue : Convert.ToDateTime(dr["VadeTarihi"]),
                            OdemeYapildi = Convert.ToInt32(dr["OdemeYapildi"]),
                            PazaryeriFaturaNo = dr["PazaryeriFaturaNo"].ToString(),
                            PazaryeriOdemeTutari = Convert.ToDouble(dr["PazaryeriOdemeTutari"]),
                            PazaryeriKomisyonTutari = Convert.ToDouble(dr["PazaryeriKomisyonTutari"]),
                            PazaryeriIadeKomisyonTutari = Convert.ToDouble(dr["PazarYeriIadeKomisyon"])

                        };

                        list.Add(sd);
                    }
                }

                con.Close();
            }

            return list;
        }

        /// <summary>
        /// Writes the due date, paid flag, invoice number and the three marketplace amounts back
        /// for a package. The fields match those read by PlatformSiparisVade, so its items can be
        /// filled in and passed here.
        /// </summary>
        public static void SetSiparisVade(SiparisDurum siparis)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(con);
                cmd.CommandText = "UPDATE SiparisDurum SET VadeTarihi = @VadeTarihi, OdemeYapildi = @OdemeYapildi, " +
                                  "PazaryeriFaturaNo = @PazaryeriFaturaNo, PazaryeriKomisyonTutari = @PazaryeriKomisyonTutari, PazaryeriOdemeTutari = @PazaryeriOdemeTutari, " +
                                  "PazarYeriIadeKomisyon = @PazarYeriIadeKomisyon " +
                                  "WHERE PackageNumber = @PackageNumber";
                cmd.Parameters.Add("PackageNumber", DbType.String).Value = siparis.PackageNumber;
                cmd.Parameters.Add("VadeTarihi", DbType.DateTime).Value = siparis.VadeTarihi;
                cmd.Parameters.Add("OdemeYapildi", DbType.Int32).Value = siparis.OdemeYapildi;
                cmd.Parameters.Add("PazaryeriFaturaNo", DbType.String).Value = siparis.PazaryeriFaturaNo;
                cmd.Parameters.Add("PazaryeriKomisyonTutari", DbType.Double).Value = siparis.PazaryeriKomisyonTutari;
                cmd.Parameters.Add("PazaryeriOdemeTutari", DbType.Double).Value = siparis.PazaryeriOdemeTutari;
                cmd.Parameters.Add("PazarYeriIadeKomisyon", DbType.Double).Value = siparis.PazaryeriIadeKomisyonTutari;

                // Any error from the update is caught and ignored, so the caller cannot tell a
                // failed write from a successful one, or from one that matched no row.
                try
                {
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch
                {
                }
                con.Close();
            }
        }

        /// <summary>
        /// Stores the cargo delivery date for a package. Like SetSiparisVade it matches on
        /// PackageNumber alone, so all platforms' rows for that package get the same date, and
        /// errors are silently dropped.
        /// </summary>
        public static void SetSiparisKargoTeslim(SiparisDurum siparis)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(con);
                cmd.CommandText = "UPDATE SiparisDurum SET KargoTeslimTarihi = @KargoTeslimTarihi " +
                                  "WHERE PackageNumber = @PackageNumber";
                cmd.Parameters.Add("PackageNumber", DbType.String).Value = siparis.PackageNumber;
                cmd.Parameters.Add("KargoTeslimTarihi", DbType.DateTime).Value = siparis.KargoTeslimTarihi;

                try
                {
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch
                {
                }
                con.Close();
            }
        }

        /// <summary>
        /// Sets the ASIN on Eslestirme rows for one product; the eslestirmeID argument is bound to
        /// SanalKategoriID. Returns false only when an exception is thrown. A statement that
        /// matches no row still returns true.
        /// </summary>
        public static bool AmazonAsinGuncelle(int eslestirmeID, int urunID, string asinID)
        {
            bool sonuc = true;
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                {
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand(string.Empty, con)
                    {
                        CommandText = "UPDATE Eslestirme SET AmazonAsinID = @AmazonAsinID WHERE SonGuncelleme =@SonGuncelleme AND SanalKategoriID = @SanalKategoriID AND UrunID =@UrunID"
                    };
                    cmd.Parameters.Add("SanalKategoriID", DbType.Int32).Value = eslestirmeID;
                    cmd.Parameters.Add("UrunID", DbType.Int32).Value = urunID;
                    cmd.Parameters.Add("SonGuncelleme", DbType.String).Value = "2099-09-13 09:44:56";
                    cmd.Parameters.Add("AmazonAsinID", DbType.String).Value = asinID;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch
            {
                // Failures in opening the connection or running the statement both end here; the
                // exception itself is discarded.
                sonuc = false;
            }

            return sonuc;
        }

        /// <summary>
        /// 'EAN', 'UPC', 'ISBN', 'JAN'
        /// </summary>
        /// <returns></returns>
        public static bool AmazonBarkodTipGuncelle(int eslestirmeID, int urunID, string barkodTip)
        {
            bool sonuc = true;

            // Converts incoming type labels to short codes before they are stored. For example,
            // "GTIN" is stored as "EAN" and "ISBN-10, ISBN-13" as "ISBN". Any label not listed,
            // including null, is stored unchanged.
            switch (barkodTip)
            {
                case "GTIN":
                    barkodTip = "EAN";
                    break;

                case "Do not use these values for new listings":
                    barkodTip = "UPC";
                    break;

                case "ISBN-10, ISBN-13":
                    barkodTip = "ISBN";
                    break;

                case "ASIN":
                    barkodTip = "ASIN";
                    break;

                case "SONG_ID":
                    barkodTip = "JAN";
                    break;
            }

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                {
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand(string.Empty, con)
                    {
                        CommandText = "UPDATE Eslestirme SET AmazonBarkodTip = @AmazonBarkodTip WHERE SanalKategoriID = @SanalKategoriID AND UrunID =@UrunID"
                    };
                    cmd.Parameters.Add("SanalKategoriID", DbType.Int32).Value = eslestirmeID;
                    cmd.Parameters.Add("UrunID", DbType.Int32).Value = urunID;
                    cmd.Parameters.Add("AmazonBarkodTip", DbType.String).Value = barkodTip;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch
            {
                sonuc = false;
            }

            return sonuc;
        }

        /// <summary>
        /// Sets AmazonSilinsin to 0 on every Eslestirme row with the given SanalKategoriID,
        /// whatever the product. Returns true unless an exception is thrown, even when no row
        /// matches.
        /// </summary>
        public static bool AmazonSilinsinGuncelle(int eslestirmeID)
        {
            bool sonuc = true;
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
                {
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand(string.Empty, con)
                    {
                        CommandText = "UPDATE Eslestirme SET AmazonSilinsin = 0 WHERE SanalKategoriID = @SanalKategoriID"
                    };
                    cmd.Parameters.Add("SanalKategoriID", DbType.Int32).Value = eslestirmeID;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch
            {
                sonuc = false;
            }

            return sonuc;
        }

        /// <summary>
        /// Returns OmniOzellik rows for one integration type, sorted by OmniOzellikDeger, and
        /// optionally narrowed to a single property type id. The result is an empty list when
        /// nothing matches.
        /// </summary>
        public static List<BLOmniOzellik> OmniOzellikSec(EntegrasyonTipi tipi, string ozellikTipID)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                List<BLOmniOzellik> LOzellik = new List<BLOmniOzellik>();
                con.Open();

                SQLiteCommand cmd = new SQLiteCommand(con);
                cmd.CommandText = "SELECT OmniTip, OmniOzellikID, OmniOzellikDeger, OmniOzellikTipID, OmniOzellikTipDeger FROM OmniOzellik " +
                                     "WHERE OmniTip = @OmniTip ";
                cmd.Parameters.Add("OmniTip", DbType.Int32).Value = (int)tipi;
                // A null or empty ozellikTipID leaves out the extra condition, so all properties
                // of the type are returned.
                if (!string.IsNullOrEmpty(ozellikTipID))
                {
                    // The trailing space in the base query and the leading space before ORDER BY
                    // keep the clauses apart whether or not this condition is appended.
                    cmd.CommandText += "AND OmniOzellikTipID = @OmniOzellikTipID";
                    cmd.Parameters.Add("OmniOzellikTipID", DbType.String).Value = ozellikTipID;
                }
                cmd.CommandText += " ORDER BY OmniOzellikDeger";
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {

                        BLOmniOzellik o = new BLOmniOzellik();

                        // The stored integer is cast straight to the enum, so a number with no
                        // named member still produces a value and no error is raised.
                        o.OmniTip = (EntegrasyonTipi)Convert.ToInt32(rd["OmniTip"]);
                        o.OmniOzellikID = rd["OmniOzellikID"].ToString();
                        o.OmniOzellikDeger = rd["OmniOzellikDeger"].ToString();
                        o.OmniOzellikTipID = rd["OmniOzellikTipID"].ToString();
                        o.OmniOzellikTipDeger = rd["OmniOzellikTipDeger"].ToString();

                        LOzellik.Add(o);
                    }
                }
                cmd.Dispose();
                con.Close();

                return LOzellik;
            }

        }
    }
}
