/*
 * Reads and writes two SQLite tables, each method on its own connection to ConnectionString and
 * holding no state between calls. BLEslestirme rows pair local categories with marketplace
 * categories; they are loaded into BLEslestirme objects whose status text, colour and icon are
 * worked out while reading, with Amazon rows checked against the package list from DBLocal.
 * Pairings can be counted, stamped with a transfer status, or deleted, with the stock rows of the
 * category's products reset first. SiparisLog rows record order transfers; they are listed with
 * optional filters and upserted by order number, keeping a capped failure count per order.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// Returns the pairings of the given type. A non-null, non-empty ids list narrows the
        /// result to rows whose Tanim carries one of those numbers after its first 'ID:'. A null or
        /// empty list returns every row of the type.
        /// </summary>
        public static List<BLEslestirme> GetPairingsWithIds(EntegrasyonTipi type, List<int> ids)
        {
            bool exec = DBLocal.SqlExec(@"UPDATE BLEslestirme set Aktif=1 WHERE OmniKategori='' AND AmazonProductType='' AND Tip=@Tip");
            List<BLEslestirme> list = new List<BLEslestirme>();
            List<AmazonClasses.ProductDefinitions> ProductDefinitionsList = new List<AmazonClasses.ProductDefinitions>();

            using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
            {
                cnn.Open();

                SQLiteCommand unitCmd = new SQLiteCommand(string.Empty, cnn);
                unitCmd.CommandText = @"SELECT ID,AmazonProductType,HepsiExpressproductTypeId, HepsiExpressProductTypeName,AmazonStandardProductIDType,Tanim,CalderelKategoriID,OmniKategori,AnaKategori,Eslestirmevar,OzelAlan1,Tip, CalderelMarkaID,Ozellikler,SonAktarimDurum,SonAktarimTarih,EslesmeDurumuIkon,EslesmeDurumuAciklama,HepsiGlobalMarketplaceID,HepsiGlobalCategoryRemoteID FROM BLEslestirme WHERE Tip=@Tip";
                unitCmd.Parameters.Add("@Tip", DbType.Int32).Value = (int)type;
                if (ids != null)
                {
                    if (ids.Count > 0)
                    {
                        // The ids are integers joined straight into the IN list. The SQL takes the
                        // text after the first 'ID:', trims it, strips any further 'ID:' and casts
                        // it to an integer: a Tanim of 'Shoes ID: 42' yields 42, which matches
                        // when 42 is in ids.
                        string idss = string.Join(",", ids);
                        unitCmd.CommandText += @" and BLEslestirme.Tanim like '%ID:%' and Replace(Tanim, '  ', ' ')  Like (@Tanim || '%') and CAST(Replace(TRIM(substr(BLEslestirme.Tanim,instr(BLEslestirme.Tanim,'ID:')+3)),'ID:', '') as INTEGER) in (" + idss + ")";
                        unitCmd.Parameters.Add("@Tanim", DbType.String).Value = string.Empty;
                    }
                }

                List<MarketPlace.Model.AmazonPaketler> paketList = new List<MarketPlace.Model.AmazonPaketler>();
                // The package list is loaded once per call, before any row is read, and only for
                // the two Amazon types; for other types it stays an empty list.
                if (type == EntegrasyonTipi.Amazon || type == EntegrasyonTipi.AmazonSeller)
                {
                    paketList = DBLocal.SelectAmazonPaketler(0);
                }
 
                using (var reader = unitCmd.ExecuteReader())
                {                    
                    while (reader.Read())
                    {
                        BLEslestirme eslestirme = new BLEslestirme();

                        eslestirme.ID = Convert.ToInt32(reader["ID"]);
                        eslestirme.Tanim = reader["Tanim"].ToString();
                        // Text after 'Ω' is split off into OmniKategoriTanim: 'Shoes Ω Sport'
                        // gives Tanim 'Shoes' and OmniKategoriTanim 'Sport'. Because Ω is turned
                        // into '|' before the split, any '|' already in the text also acts as a
                        // separator.
                        if (eslestirme.Tanim.Contains("Ω"))
                        {
                            string[] arrayVal = eslestirme.Tanim.Replace("Ω", "|").Split('|');
                            eslestirme.Tanim = arrayVal[0].Trim();
                            eslestirme.OmniKategoriTanim = arrayVal[1].Trim();
                        }
                        eslestirme.CalderelKategoriID = Convert.ToInt32(reader["CalderelKategoriID"]);
                        // Set true for every row; for Amazon rows it may be overwritten below.
                        eslestirme.Eslestirmevar = true;
                        eslestirme.CalderelMarkaID = Convert.ToInt32(reader["CalderelMarkaID"]);
                        eslestirme.OmniKategori = reader["OmniKategori"].ToString();
                        eslestirme.AmazonProductType = reader["AmazonProductType"].ToString();
                        eslestirme.AmazonStandardProductIDType = reader["AmazonStandardProductIDType"].ToString();
                        eslestirme.AnaKategori = reader["AnaKategori"].ToString();
                        eslestirme.Ozellikler = JsonConvert.DeserializeObject<List<OzellikDeger>>(reader["Ozellikler"].ToString());
                        eslestirme.Tip = (EntegrasyonTipi)Convert.ToInt32(reader["Tip"]);
                        eslestirme.EslesmeDurumuIkon = Statik.GetStringValue((EslesmeDurumuIkon)Convert.ToInt32(reader["EslesmeDurumuIkon"]));
                        // Status text and colour are chosen from the stored icon. For Amazon rows
                        // the icon is recomputed below, but the text and colour set here are left
                        // unchanged.
                        if (eslestirme.EslesmeDurumuIkon.Contains("Check"))
                        {
                            eslestirme.EslesmeDurumText = "Eşleşme Gerekli Değil";
                            eslestirme.EslesmeDurumBg = "#C3F2CC";
                        }
                        else
                        {
                            eslestirme.EslesmeDurumText = "Eşleştirilmemiş";
                            eslestirme.EslesmeDurumBg = "#FADAE3";
                        }

                        if(eslestirme.Tip == EntegrasyonTipi.Amazon || eslestirme.Tip == EntegrasyonTipi.AmazonSeller)
                        {
                            // An Amazon row counts as complete only when some package has the same
                            // local category, a PaketZaferID equal to OmniKategori and the same
                            // product type. Otherwise its icon becomes the warning icon.
                            bool x = paketList != null && paketList.Any(x1 => x1.CalderelKategoriID == eslestirme.CalderelKategoriID 
                                                                         && x1.PaketZaferID == eslestirme.OmniKategori?.ToString()
                                                                         && x1.AmazonProductType == eslestirme.AmazonProductType);
                            eslestirme.EslesmeDurumuIkon = Statik.GetStringValue(x ? EslesmeDurumuIkon.TamamGreen : EslesmeDurumuIkon.Uyari);
                            eslestirme.AmazonProductTypeTR = eslestirme.AmazonProductType;
                            // ProductDefinitionsList is empty at this point, so objSelected is
                            // always null. AmazonProductTypeTR therefore stays the raw product
                            // type, and Eslestirmevar ends up false for Amazon rows.
                            if (ProductDefinitionsList != null)
                            {
                                var objSelected = ProductDefinitionsList.Where(e1 => e1.DefinitionName == eslestirme.AmazonProductType).FirstOrDefault();
                                eslestirme.AmazonProductTypeTR = objSelected != null ? objSelected.DefinitionNameTR : eslestirme.AmazonProductType;
                                eslestirme.Eslestirmevar = objSelected != null ? objSelected.EslestirmeVar : false;
                            }

                        }

                        eslestirme.EslesmeDurumuAciklama = reader["EslesmeDurumuAciklama"].ToString();
                        eslestirme.OzelAlan1 = reader["OzelAlan1"].ToString();
                        eslestirme.SonAktarimDurum = Convert.ToInt32(reader["SonAktarimDurum"]);
                        eslestirme.SonAktarimTarih = reader["SonAktarimTarih"].ToString().ToDateTime();
                        eslestirme.HepsiGlobalMarketplaceID = Convert.ToInt32(reader["HepsiGlobalMarketplaceID"]);
                        eslestirme.HepsiGlobalCategoryRemoteID = reader["HepsiGlobalCategoryRemoteID"].ToString();
                        // Only this column is checked for DBNull; a NULL falls back to 0.
                        eslestirme.HepsiExpressproductTypeId = reader["HepsiExpressproductTypeId"] != null && reader["HepsiExpressproductTypeId"] != DBNull.Value ? Convert.ToInt32(reader["HepsiExpressproductTypeId"].ToString()):0;
                        eslestirme.HepsiExpressProductTypeName = reader["HepsiExpressProductTypeName"].ToString();

                        list.Add(eslestirme);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Counts the pairing rows of one type; a null scalar leaves the count at 0.
        /// </summary>
        public static int EslestirmeSay(EntegrasyonTipi tip)
        {
            int count = 0;
            using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
            {
                cnn.Open();

                SQLiteCommand unitCmd = new SQLiteCommand(string.Empty, cnn);
                unitCmd.CommandText = @"SELECT count(*) FROM BLEslestirme WHERE Tip=@Tip";
                unitCmd.Parameters.Add("@Tip", DbType.Int32).Value = (int)tip;
                var result = unitCmd.ExecuteScalar();
                if (result != null)
                {

                    count = Convert.ToInt32(result);
                }

                cnn.Close();
            }
            return count;
        }

        /// <summary>
        /// Deletes one pairing matched on ID, local category and OmniKategori together. An object
        /// whose category fields no longer match the stored row deletes nothing.
        /// </summary>
        public static void EslestirmeSil(BLEslestirme p)
        {
            SQLiteConnection cnn = new SQLiteConnection(ConnectionString);
            try
            {
                // Turns p.Tip into EntegrasyonTipi by its name, giving the number that is bound
                // into the stock update.
                EntegrasyonTipi tip = (EntegrasyonTipi)System.Enum.Parse(typeof(EntegrasyonTipi), p.Tip.ToString());
                cnn.Open();
                SQLiteCommand unitCmd = new SQLiteCommand(string.Empty, cnn);
                unitCmd.CommandText = @"DELETE FROM BLEslestirme WHERE CalderelKategoriID=@CalderelKategoriID and OmniKategori=@OmniKategori and ID=@ID";
                unitCmd.Parameters.Add("@CalderelKategoriID", DbType.Int32).Value = p.CalderelKategoriID;
                unitCmd.Parameters.Add("@OmniKategori", DbType.String).Value = p.OmniKategori;
                unitCmd.Parameters.Add("@ID", DbType.String).Value = p.ID;
                // Before the pairing is removed, the stock row of every product in that category is
                // set to 1, stamped with the local time. This applies only on Pazarama, N11 and
                // CiceksepetiAPI, and only where the query finds a pairing of the same type for
                // the category. The update runs through DBLocal, not through this connection.
                //İlgili kategorinin stoğunu 1 olarak işaretle.

                bool X = DBLocal.SqlExec(string.Format(@"
UPDATE UrunTedarikciStokAktarim  set Stok=1,SonTarih=DATETIME('now','localtime') WHERE UrunID in (select p.UrunID from BLEslestirme e
inner join UrunKartiID p on e.CalderelKategoriID = p.KategoriID
WHERE e.ID = {0}) and Platform in (
select r.Platform from
(
select * from (select 'Pazarama' as Platform from BLEslestirme e where Tip = {3} and CalderelKategoriID = (Select CalderelKategoriID from BLEslestirme where ID= {0}) limit 1)
union 
select * from (select 'N11' as Platform from BLEslestirme e where Tip = {5} and CalderelKategoriID = (Select CalderelKategoriID from BLEslestirme where ID= {0}) limit 1)
union 
select * from (select 'CiceksepetiAPI' as Platform from BLEslestirme e where Tip = {6} and CalderelKategoriID = (Select CalderelKategoriID from BLEslestirme where ID= {0}) limit 1)
)r where r.Platform is not NULL)", p.ID, p.ID, p.CalderelKategoriID, (int)tip, p.CalderelKategoriID, (int)tip, (int)tip, p.CalderelKategoriID));
                // The delete runs after the stock update because that update finds the category
                // and its products through this row's ID; once the row is gone, its subqueries
                // match nothing. All three platform branches test the same type value, so the
                // platforms are selected together or not at all. The two statements use separate
                // connections with no shared transaction, so a failing delete leaves the stock
                // change in place.
                unitCmd.ExecuteNonQuery();
            }
            finally
            {
                // The connection is disposed even when parsing, the update or the delete throws;
                // the exception still reaches the caller.
                if (cnn != null)
                    cnn.Dispose();
            }
        }

        /// <summary>
        /// Stamps one pairing row with a transfer status and the current local time; an ID with no
        /// matching row updates nothing.
        /// </summary>
        public static void SetEslestirmeAktarimDurum(int SonAktarimDurum, int EslestirmeID)
        {
            SQLiteConnection cnn = new SQLiteConnection(ConnectionString);
            try
            {
                cnn.Open();
                SQLiteCommand unitCmd = new SQLiteCommand(string.Empty, cnn);
                unitCmd.CommandText = @"UPDATE BLEslestirme set SonAktarimDurum=@SonAktarimDurum,SonAktarimTarih=@SonAktarimTarih WHERE ID=@ID";
                unitCmd.Parameters.Add("@SonAktarimDurum", DbType.Int32).Value = SonAktarimDurum;
                unitCmd.Parameters.Add("@SonAktarimTarih", DbType.DateTime).Value = DateTime.Now;
                unitCmd.Parameters.Add("@ID", DbType.String).Value = EslestirmeID;
                unitCmd.ExecuteNonQuery();
            }
            finally
            {
                if (cnn != null)
                    cnn.Dispose();
            }
        }

        /// <summary>
        /// Lists the log rows whose Tarih lies between both bounds, inclusive, oldest first. Only
        /// Platform and Aktarildi (read from IsSuccess) are filled; the other fields keep their
        /// defaults.
        /// </summary>
        public static List<SiparisLog> SiparisLogListeleGrafik(DateTime startDate, DateTime endDate)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
            {
                List<SiparisLog> items = new List<SiparisLog>();
                cnn.Open();
                SQLiteCommand unitCmd = new SQLiteCommand(cnn);
                unitCmd.CommandText = @"select * from SiparisLog where Tarih >= @StartDate and Tarih <= @EndDate order by Tarih";
                 
                unitCmd.Parameters.Add("@StartDate", DbType.DateTime).Value = startDate ;
                unitCmd.Parameters.Add("@EndDate", DbType.DateTime).Value = endDate ;

                using (var reader = unitCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        SiparisLog tanim = new SiparisLog();
                        tanim.Aktarildi = Convert.ToInt32(reader["IsSuccess"]);
                        tanim.Platform = reader["Platform"].ToString();
                        items.Add(tanim);
                    }
                }
                cnn.Close();

                return items;
            }
        }

        /// <summary>
        /// Lists order log rows, newest first. An Aktarildi of 2 means no IsSuccess filter, and any
        /// other value is matched exactly. SiparisNumarasi may hold one order number or a
        /// comma-separated list.
        /// </summary>
        public static List<SiparisLog> SiparisLogListele(string SiparisNumarasi = "",int Aktarildi = 2)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
            {
                List<SiparisLog> items = new List<SiparisLog>();
                cnn.Open();
                SQLiteCommand unitCmd = new SQLiteCommand(cnn);

                unitCmd.CommandText = @"select * from SiparisLog ";
                if (Aktarildi != 2)
                {
                    unitCmd.CommandText += " where IsSuccess = " + Aktarildi.ToString();
                }
                else
                {
                    // 'where 1=1' lets the order-number filter below always begin with 'and'.
                    unitCmd.CommandText += " where 1=1 ";
                }
                if (!string.IsNullOrEmpty(SiparisNumarasi))
                {
                    if (SiparisNumarasi.Contains(","))
                    {
                        // Each non-empty entry gets its own parameter: 'A, B,' gives
                        // @Siparisno0='A' and @Siparisno1='B', producing 'Siparisno in
                        // (@Siparisno0,@Siparisno1)'. List entries are trimmed, but a single
                        // number without a comma is matched exactly as given.
                        List<string> iddleri = SiparisNumarasi.Split(',').Where(x => x != "").ToList();
                        string total = "";
                        int index = 0;
                        foreach (string i in iddleri)
                        {
                            string parametreAdi = "@Siparisno" + index;
                            total += parametreAdi + ",";
                            unitCmd.Parameters.Add(parametreAdi, DbType.String).Value = i.Trim();
                            index++;
                        }
                        // Drops the trailing comma the loop leaves behind.
                        total = total.Substring(0, total.Length - 1);
                        unitCmd.CommandText += " and Siparisno in (" + total + ")";
                    }
                    else
                    {
                        unitCmd.CommandText += " and Siparisno = @Siparisno ";
                        unitCmd.Parameters.Add("@Siparisno",DbType.String).Value = SiparisNumarasi;
                    }
                }

                unitCmd.CommandText += " order by Tarih desc ";

                using (var reader = unitCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        SiparisLog tanim = new SiparisLog();
                        tanim.SiparisNo = reader["Siparisno"].ToString();
                        tanim.Platform = reader["Platform"].ToString();
                        tanim.HataMesaji = reader["Message"].ToString();
                        tanim.Tarih = Convert.ToDateTime(reader["Tarih"]);
                        tanim.Aktarildi = Convert.ToInt32(reader["IsSuccess"]);
                        items.Add(tanim);
                    }
                }
                cnn.Close();

                return items;
            }

        }

        /// <summary>
        /// Saves log entries one at a time, keyed by order number. An entry with no order number,
        /// or one not yet logged, is inserted; an existing row is updated instead, so each order
        /// keeps its latest state rather than a history of attempts.
        /// </summary>
        public static void SiparisLogKaydet(List<SiparisLog> list)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
            {
                cnn.Open();
                // One command and its five parameters are reused for every item. CommandText is
                // set again in each branch because the branches leave different statements on it.
                SQLiteCommand unitCmd = new SQLiteCommand(cnn);
                unitCmd.CommandText = "INSERT INTO SiparisLog(Siparisno,Platform,Message,Tarih,IsSuccess) VALUES(@Siparisno,@Platform,@Message,@Tarih,@IsSuccess)";
                SQLiteParameter parametreSiparis = unitCmd.Parameters.Add("@Siparisno", DbType.String);
                SQLiteParameter parametrePlatform = unitCmd.Parameters.Add("@Platform", DbType.String);
                SQLiteParameter parametreMessage = unitCmd.Parameters.Add("@Message", DbType.String);
                SQLiteParameter parametreTarih = unitCmd.Parameters.Add("@Tarih", DbType.DateTime);
                SQLiteParameter parametreIsSucsess = unitCmd.Parameters.Add("@IsSuccess", DbType.Int32);

                foreach (var item in list)
                {
                    SiparisLog loger = null;
                    if (!string.IsNullOrEmpty(item.SiparisNo))
                    {
                        // Each lookup opens a separate connection. Since rows come back ordered by
                        // Tarih descending, FirstOrDefault takes the newest row for the number.
                        loger = SiparisLogListele(item.SiparisNo, 2).FirstOrDefault();
                    }
                        
                    if (loger != null)
                    {
                        if (loger.Aktarildi != 1)
                        {
                            // A first success on an order not yet marked successful only sets
                            // IsSuccess to 1 on its rows; the message and date are left as they
                            // were.
                            if(item.Aktarildi == 1)
                            {
                                unitCmd.CommandText = "update SiparisLog set IsSuccess=1 where Siparisno = @Siparisno;";
                                unitCmd.Parameters["@Siparisno"].Value = item.SiparisNo;
                                var resultupdate = unitCmd.ExecuteNonQuery();
                                continue;
                            }
                        }

                        // Otherwise IsSuccess works as a failure counter. Each repeat lowers the
                        // stored value by one, stopping at -3, and the item's own Aktarildi is not
                        // used: from 0 it goes to -1, -2, -3 and then stays at -3. A row already
                        // at 1 gives 0 here, but the CASE keeps it at 1, so this method never
                        // lowers a stored success and only Message and Tarih change. Platform is
                        // not updated on existing rows.
                        int uyar = loger.Aktarildi - 1;
                        unitCmd.CommandText = @"update SiparisLog set Message=@Message,Tarih=@Tarih,IsSuccess=CASE WHEN IsSuccess = 1 THEN 1 ELSE @IsSuccess END where Siparisno = @Siparisno;";
                        unitCmd.Parameters["@Message"].Value = item.HataMesaji;
                        unitCmd.Parameters["@Tarih"].Value = item.Tarih;
                        unitCmd.Parameters["@Siparisno"].Value = item.SiparisNo;
                        unitCmd.Parameters["@IsSuccess"].Value = uyar < -3 ? -3 : uyar;
                        var resultupdate2 = unitCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        unitCmd.CommandText = "INSERT INTO SiparisLog(Siparisno,Platform,Message,Tarih,IsSuccess)" +
                        " VALUES(@Siparisno,@Platform,@Message,@Tarih,@IsSuccess)";
                        unitCmd.Parameters["@Siparisno"].Value = item.SiparisNo;
                        unitCmd.Parameters["@Platform"].Value = item.Platform;
                        unitCmd.Parameters["@Message"].Value = item.HataMesaji;
                        unitCmd.Parameters["@Tarih"].Value = item.Tarih;
                        unitCmd.Parameters["@IsSuccess"].Value = item.Aktarildi;
                        // An exception from the insert is caught and ignored, so the remaining
                        // items are still written.
                        try
                        {
                            unitCmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                cnn.Close();
            }
        }

    }
}
