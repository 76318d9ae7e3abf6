/*
 * Reads and writes marketplace mapping data in a local SQLite database through static methods,
 * each opening its own connection from DBIslemleri.ConnectionString and closing it before
 * returning. Most queries start from a base statement and append AND clauses only for the filters
 * the caller sets, binding filter values as parameters before the reader's rows are mapped into
 * model objects. The data covers value mappings in Eslestirmeler_Deger, a group flag on
 * Eslestirmeler_Secenek, and product lists that join Eslestirmeler_Urunler to Urunler. No state is
 * shared between calls, so they can run in any order. Error handling differs by method: some let
 * exceptions reach the caller, while others swallow them or show a message box.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {

        /// <summary>
        /// Counts the value mappings of one SecenekID. Exact OmniTanim, substring OmniTanimLike and
        /// the mismatch condition can narrow the count, and an empty string turns off either text
        /// filter.
        /// </summary>
        public static int SelectEslestirmeDegerCount(int SecenekID, string OmniTanim = "", string OmniTanimLike = "", bool hataliEslestirmeler = false)
        {
            int count = 0;
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // The base text ends right after the SecenekID condition, so later "and ..."
                // fragments extend the WHERE clause. The left joins keep every mapping row, but a
                // mapping whose CalderelID matches several joined rows is counted once per
                // combination.
                string komut = @"select count(*) as MyCount from Eslestirmeler_Deger ev
left join Urun_Secenek us on  ev.CalderelID = us.VaryasyonID
left join Urun_OzellikBirden uo ON uo.OOzellik_ID = ev.CalderelID
where ev.SecenekID = @p1 
";

                SQLiteCommand cmd = new SQLiteCommand(komut, conn);
                conn.Open();
                cmd.Parameters.AddWithValue("@p1", SecenekID);
                if (OmniTanim != "")
                {
                    cmd.CommandText += "and ev.OmniTanim=@p2 ";
                    SQLiteParameter p2 = cmd.Parameters.AddWithValue("@p2", OmniTanim);
                }
                if (OmniTanimLike != "")
                {
                    cmd.CommandText += "and ev.OmniTanim like @p3 ";
                    // The value is wrapped in percent signs for a substring match, so "Renk"
                    // becomes "%Renk%" and matches "Ana Renk". SQLite LIKE ignores case for ASCII
                    // letters.
                    SQLiteParameter p3 = cmd.Parameters.AddWithValue("@p3", "%" + OmniTanimLike + "%");
                }

                // This keeps only mappings whose CalderelID matched neither join, so both joined key
                // columns are NULL, and which also meet the fixed OmniTanim/OmniID condition.
                if (hataliEslestirmeler)
                {
                    cmd.CommandText += "AND us.ID IS NULL AND uo.OOzellik_ID IS NULL and (ev.OmniTanim like '%INT Bilim Diğer%' or ev.OmniID = '420A1774D3CUST') ";
                }

                // ORDER BY has to come after every filter fragment, since anything appended after
                // it would not be part of the WHERE clause. It has no effect on the single count
                // row.
                cmd.CommandText += "order by OmniTarafindanGonder desc, OmniTanim";

                SQLiteDataReader dataReader = cmd.ExecuteReader();

                if (dataReader.Read())
                {
                    // COUNT(*) always returns exactly one row, so count only stays 0 when no
                    // mapping matches.
                    count = Convert.ToInt32(dataReader["MyCount"].ToString());
                }

                dataReader.Close();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return count;
        }


        /// <summary>
        /// Returns every mapping that matches the filters given as positive values. Zero or
        /// negative arguments are ignored, so calling with all defaults returns the whole table.
        /// </summary>
        public static List<Eslestirmeler_Deger_List> SelectEslestirmeDegerList(int DegerID = 0, int CalderelID = 0, int SecenekID = 0)
        {
            List<Eslestirmeler_Deger_List> liste = new List<Eslestirmeler_Deger_List>();
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // The "1=1" seed lets each optional filter begin with "and", whichever combination
                // is present.
                SQLiteCommand cmd = new SQLiteCommand("Select * from Eslestirmeler_Deger Where 1=1 ", conn);
                conn.Open();
                if (DegerID > 0)
                {
                    cmd.CommandText += "and DegerID=@p1 ";
                    cmd.Parameters.AddWithValue("@p1", DegerID);
                }
                if (CalderelID > 0)
                {
                    cmd.CommandText += "and CalderelID=@p2 ";
                    cmd.Parameters.AddWithValue("@p2", CalderelID);
                }
                if (SecenekID > 0)
                {
                    cmd.CommandText += "and SecenekID=@p3 ";
                    cmd.Parameters.AddWithValue("@p3", SecenekID);
                }
                SQLiteDataReader dataReader = cmd.ExecuteReader();
                while (dataReader.Read())
                {
                    Eslestirmeler_Deger_List item = new Eslestirmeler_Deger_List();
                    // The conversion goes through ToString, so a NULL column becomes an empty
                    // string. Convert.ToInt32 then throws a FormatException, which reaches the
                    // caller and discards the list built so far.
                    item.DegerID = Convert.ToInt32(dataReader["DegerID"].ToString());
                    item.CalderelID = Convert.ToInt32(dataReader["CalderelID"].ToString());
                    item.SecenekID = Convert.ToInt32(dataReader["SecenekID"].ToString());
                    item.OmniID = dataReader["OmniID"].ToString();
                    item.OmniTanim = dataReader["OmniTanim"].ToString();

                    liste.Add(item);
                }
                dataReader.Close();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return liste;
        }

        /// <summary>
        /// Returns the first mapping that matches the given filters, or null if none match. An
        /// empty OmniID and a CalderelID or SecenekID of 0 or less are ignored. With no filters, the
        /// first row of the table is returned.
        /// </summary>
        public static Eslestirmeler_Deger GetEslestirmeDeger(int SecenekID, string OmniID, int CalderelID, CalderelAlanTipleri calderelAlan, string CalderelDegerAdi = "")
        {
            Eslestirmeler_Deger eslestirme = null;
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // The command starts with empty text and collects parameters while the SQL is
                // assembled in sorgu. The text is only assigned at execution, and because
                // parameters are matched by name, their numbering need not follow the clause
                // order.
                SQLiteCommand cmd = new SQLiteCommand("", conn);

                string sorgu = @"SELECT DegerID, CalderelID, SecenekID, OmniID, OmniTanim FROM Eslestirmeler_Deger WHERE 1=1 ";
                // The value name is only used as a filter for variation fields. For any other
                // calderelAlan, CalderelDegerAdi has no effect.
                if (!string.IsNullOrEmpty(CalderelDegerAdi))
                {
                    if (calderelAlan == CalderelAlanTipleri.Varyasyon)
                    {
                        sorgu += "AND CalderelDegerAdi=@p4 ";
                        SQLiteParameter p4 = cmd.Parameters.AddWithValue("@p4", CalderelDegerAdi);
                    }
                }
                
                conn.Open();
                if (!string.IsNullOrEmpty(OmniID))
                {
                    sorgu += "AND OmniID=@p3 ";
                    SQLiteParameter p3 = cmd.Parameters.AddWithValue("@p3", OmniID);
                }
                if (CalderelID > 0)
                {
                    sorgu += "AND CalderelID=@p1 ";
                    cmd.Parameters.AddWithValue("@p1", CalderelID);
                }
                if (SecenekID > 0)
                {
                    sorgu += "AND SecenekID=@p2 ";
                    SQLiteParameter p2 = cmd.Parameters.AddWithValue("@p2", SecenekID);
                }
                // LIMIT 1 has no ORDER BY, so when several rows match, SQLite picks which one is
                // returned.
                sorgu += " LIMIT 1 ;";
                cmd.CommandText = sorgu;

                SQLiteDataReader dataReader = cmd.ExecuteReader();
                if (dataReader.Read())
                {
                    eslestirme = new Eslestirmeler_Deger();
                    eslestirme.DegerID = Convert.ToInt32(dataReader["DegerID"].ToString());
                    eslestirme.CalderelID = Convert.ToInt32(dataReader["CalderelID"].ToString());
                    eslestirme.SecenekID = Convert.ToInt32(dataReader["SecenekID"].ToString());
                    eslestirme.OmniID = dataReader["OmniID"].ToString();
                    eslestirme.OmniTanim = dataReader["OmniTanim"].ToString();
                }
                dataReader.Close();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
                // The return sits inside the using block, after the explicit Close and Dispose
                // calls. The using statement disposes the connection once more on the way out.
                return eslestirme;
            }
        }


  

        /// <summary>
        /// Writes the flag to every Eslestirmeler_Secenek row with this SecenekID, storing true as
        /// 1 and false as 0. When no row has that SecenekID, nothing changes and no error is
        /// raised.
        /// </summary>
        public static void SetIsGroupAttribute(int SecenekID, bool isGroupAttribute)
        {
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "UPDATE Eslestirmeler_Secenek SET isGroupAttribute=@isGroupAttribute WHERE SecenekID=@SecenekID ;";
                    cmd.Parameters.Add("SecenekID", DbType.Int32).Value = SecenekID;
                    cmd.Parameters.Add("isGroupAttribute", DbType.Int32).Value = isGroupAttribute ? 1 : 0;
                    int val = cmd.ExecuteNonQuery();
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Amazon'dan işlem gören ürünleri okumak
        /// </summary>
        public static List<AmazonUrunler> SelectAmazonUrunler(int EslestirmeID = 0, int UrunID = 0, string barkod = "", string stokKodu = "", string arama = "", int silindi = 0, int amazondanSilinsin = 0, string pakette = "", bool isBuyBox = false, List<string> stokKodList = null)
        {
            List<AmazonUrunler> liste = new List<AmazonUrunler>();

            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, conn);

                // The LEFT JOIN keeps mapping rows whose product is missing from Urunler. Those
                // rows come back with NULL product columns and are filtered out while reading.
                string komut = @" SELECT 
e.id AS EslestirmeID,
e.Silindi,
u.*
FROM Eslestirmeler_Urunler e  
LEFT JOIN Urunler u
ON u.id = e.urunid
WHERE 1=1 ";

                // Silindi defaults to 0, so by default only rows not marked as deleted are
                // returned. Passing -1 or lower turns this filter off.
                if (silindi > -1)
                {
                    komut += @"And e.Silindi=@p1 ";
                    cmd.Parameters.AddWithValue("@p1", silindi);
                }
                if (!string.IsNullOrEmpty(stokKodu))
                {
                    komut += @"AND u.StokKodu LIKE @p2 ";
                    cmd.Parameters.AddWithValue("@p2", "%" + stokKodu + "%");
                }
                // Only true filters on IsBuyBox. False does not select non-BuyBox products; it
                // leaves the filter off.
                if (isBuyBox)
                {
                    komut += @"AND u.IsBuyBox=@p3 ";
                    cmd.Parameters.AddWithValue("@p3", isBuyBox);
                }

                // A null or empty list adds no filter. Otherwise each code gets its own parameter,
                // so for the list ["A","B"] the clause becomes "AND u.StokKodu IN (@sk0,@sk1)"
                // with A and B bound separately.
                if (stokKodList != null)
                {
                    if (stokKodList.Count > 0)
                    {
                        string stokKodlar = string.Empty;
                        int ab = 0;
                        
                        foreach (string item in stokKodList)
                        {
                            string paramAdi = "@sk" + ab;
                            if (ab == 0)
                                stokKodlar = stokKodlar + paramAdi;
                            else
                                stokKodlar = stokKodlar + "," + paramAdi;
                            cmd.Parameters.AddWithValue(paramAdi, item);
                            ab++;
                        }

                        komut += @" AND u.StokKodu IN (" + stokKodlar + @") ";

                    }
                }


                // The text is assigned only after all fragments have been appended, while the
                // parameters were added to cmd along the way.
                cmd.CommandText = komut;
                conn.Open();
                cmd.Parameters.AddWithValue("@p4", EslestirmeID);
                cmd.Parameters.AddWithValue("@p5", UrunID);
                cmd.Parameters.AddWithValue("@p6", barkod);
                cmd.Parameters.AddWithValue("@p7", arama);
                cmd.Parameters.AddWithValue("@p8", pakette);
                cmd.Parameters.AddWithValue("@p9", amazondanSilinsin);
                SQLiteDataReader dataReader = cmd.ExecuteReader();
                while (dataReader.Read())
                {
                    int eslestirmeID = 0;
                    int id = 0;
                    int.TryParse(dataReader["EslestirmeID"].ToString(), out eslestirmeID);
                    // When the joined product is missing, ID is NULL and its string is empty.
                    // TryParse then leaves id at 0, and the check below skips that row.
                    int.TryParse(dataReader["ID"].ToString(), out id);
                    // If any conversion in this block throws, for example on a non-numeric
                    // AmazonFiyat or Stok, the exception is caught and only that row is left out
                    // of the list.
                    try
                    {
                        if (id > 0)
                        {
                            AmazonUrunler item = new AmazonUrunler();
                            item.EslestirmeID = eslestirmeID;
                            item.Silindi = (Convert.ToInt16(dataReader["Silindi"].ToString()) > 0 ? true : false);

                            item.UrunID = id;
                            item.UrunBarkod = dataReader["Barkod"].ToString();
                            item.UrunStokKodu = dataReader["StokKodu"].ToString();
                            item.UrunAdi = dataReader["UrunAdi"].ToString();
                            item.UrunFiyat = Convert.ToDouble(dataReader["AmazonFiyat"].ToString());
                            item.UrunStok = Convert.ToInt32(dataReader["Stok"].ToString());
                            item.AmazonSKU = dataReader["AmazonSKU"].ToString();
                            item.AmazonErrorCode = dataReader["AmazonErrorCode"].ToString();
                            item.AmazonErrorDesc = dataReader["AmazonErrorDesc"].ToString();

                            // An empty status is stored as "E", so rows without a DurumKodu look
                            // like rows with status E.
                            item.DurumKodu = dataReader["DurumKodu"].ToString();
                            if (String.IsNullOrEmpty(item.DurumKodu))
                                item.DurumKodu = "E";
                            item.DurumAciklama = dataReader["DurumAciklama"].ToString();

                            item.AmazonStandardProductID = dataReader["AmazonStandardProductID"].ToString();
                            item.AmazonStandardProductIDType = Convert.ToInt32(dataReader["AmazonStandardProductIDType"].ToString());
                            // The stored integer is cast to the StandardProductIDType enum to get
                            // a display name. A value with no named member prints as its digits.
                            item.AmazonStandardProductIDTypeStr = ((MarketPlace.Amazon.StandardProductIDType)item.AmazonStandardProductIDType).ToString();
                            item.AmazonStandardProductIDStr = item.AmazonStandardProductID;
                            item.Pakette = dataReader["Pakette"].ToString();
                            item.Amazonda = (Convert.ToInt16(dataReader["Amazonda"].ToString()) > 0 ? true : false);
                            item.BaskaKatalogda = (Convert.ToInt16(dataReader["BaskaKatalogda"].ToString()) > 0 ? true : false);
                            // Convert.ToBoolean is given the raw column value rather than its
                            // string. A NULL here throws and drops the row through the catch
                            // below.
                            item.FBIUrun = Convert.ToBoolean(dataReader["FBIUrun"]);
                            item.IsBuyBox = Convert.ToBoolean(dataReader["IsBuyBox"]);
                            liste.Add(item);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                dataReader.Close();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return liste;
        }


        /// <summary>
        /// Looks up the product id type and product ID behind one Eslestirmeler_Urunler row. When
        /// the row is missing or any step fails, the returned object keeps whatever fields were set
        /// before that point.
        /// </summary>
        public static BLEslestirme AmazonEslestirmeBilgisi(int EslestirmeID)
        {
            BLEslestirme item = new BLEslestirme();
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(
                    DBIslemleri.ConnectionString))
                {
                    conn.Open();

                    // The LEFT JOIN returns a row even when the product is gone, with both columns
                    // NULL.
                    using (var cmd = new SQLiteCommand(conn)
                    {
                        CommandText =
                        "SELECT u.AmazonStandardProductIDType, u.ID FROM Eslestirmeler_Urunler ur LEFT JOIN Urunler u ON u.id = ur.urunid WHERE ur.id =@EslestirmeID"
                    })
                    {
                        cmd.Parameters.Add("EslestirmeID", DbType.Int32).Value = EslestirmeID;
                        using (var dataReader = cmd.ExecuteReader())
                        {
                            if (dataReader.Read())
                            {
                                item.AmazonStandardProductIDType = dataReader["AmazonStandardProductIDType"].ToString();
                                // The type string is set before this line. If ID is NULL,
                                // Convert.ToInt32 throws, the catch returns the item, and the item
                                // carries an empty type string with its ID unchanged.
                                item.ID = Convert.ToInt32(dataReader["ID"]);
                            }
                        }
                    }

                    conn.Close();
                    return item;
                }
            }
            catch (Exception)
            {
            }
            // This is reached only after an exception, because the success path returns inside the
            // using block.
            return item;
        }

        /// <summary>
        /// Lists products whose mapping status is 'E' and whose option mapping belongs to the given
        /// category. Errors are shown in a message box, and the caller receives the items collected
        /// so far.
        /// </summary>
        public static List<HBUrunlerGridList> SelectHepsiBuradaEslesenUrunler(int CalderelKategoriId)
        {
            List<HBUrunlerGridList> liste = new List<HBUrunlerGridList>();

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    // The comma-separated tables act as inner joins. Mappings are kept only with a
                    // matching product and a matching Eslestirmeler_Secenek row, joined as
                    // SecenekID equal to the mapping's EslestirmeID.
                    string komut = @"SELECT
                                 eu.Id AS Eslestirme
								, u2.Id AS UrunId
                                , u2.StokKodu
                                , u2.Barkod
                                , u2.Marka
                                , u2.SatisFiyati
                                , u2.IndirimliFiyat
                                , u2.UrunAdi
                                , eu.VaryasyonID
                                , es.EslesmeDurumu
                                , es.CalderelKategoriId
                                FROM
                                (SELECT * FROM Eslestirmeler_Urunler WHERE DurumKodu = 'E') eu, Urunler u2, Eslestirmeler_Secenek es    WHERE
                                eu.UrunID = u2.Id
                                AND es.SecenekID = eu.EslestirmeID
                                AND es.CalderelKategoriId = @p1";

                    // SQLiteDataAdapter.Fill opens the closed connection itself and closes it
                    // afterwards, so the method never calls Open. All rows are buffered in the
                    // DataTable before any mapping starts.
                    SQLiteDataAdapter da = new SQLiteDataAdapter(komut, conn);
                    da.SelectCommand.Parameters.AddWithValue("@p1", CalderelKategoriId);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    foreach (DataRow dataReader in dt.Rows)
                    {
                        HBUrunlerGridList item = new HBUrunlerGridList();
                        item.ID = Convert.ToInt32(dataReader["UrunId"].ToString());
                        item.StokKodu = dataReader["StokKodu"].ToString();
                        item.Barkod = dataReader["Barkod"].ToString();
                        item.Marka = dataReader["Marka"].ToString();
                        // Prices stay as strings, so no numeric conversion can fail for these
                        // columns.
                        item.SatisFiyati = dataReader["SatisFiyati"].ToString();
                        item.IndirimliFiyat = dataReader["IndirimliFiyat"].ToString();
                        item.UrunAdi = dataReader["UrunAdi"].ToString();
                        item.VaryasyonID = dataReader["VaryasyonID"].ToString();
                        item.EslesmeDurumu = dataReader["EslesmeDurumu"].ToString();
                        // The category id comes back from the query, so every item carries the
                        // same value as CalderelKategoriId.
                        item.CalderelKategoriId = Convert.ToInt32(dataReader["CalderelKategoriId"].ToString());
                        liste.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is handled here instead of reaching the caller. Because Fill
                // finishes before the loop, a conversion failure partway through still returns the
                // items added before it.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Uyarı");
            }
            return liste;
        }
    }
}
