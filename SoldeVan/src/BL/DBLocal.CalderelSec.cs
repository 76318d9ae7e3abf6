/*
 * Reads lookup rows from the local SQLite database (brands, currencies, categories,
 * technical-detail attributes and values, option types and values, suppliers) into model lists.
 * Each method opens its own connection from DBIslemleri.ConnectionString, builds a parameterized
 * SELECT, reads every row into a new model object and returns the list, so no state is shared and
 * calls can come in any order. They share one convention: an ID of 0 means "all rows". The text
 * "ID=@ID" is replaced with "@ID=0", which is true for every row because @ID is bound to 0.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Web.UI.WebControls;
using System.Windows;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        #region Calderel
       

        /// <summary>
        /// Returns the brand rows whose ID equals MarkaID, or every brand for 0, which the callers
        /// pass for the whole list. Each row carries a Name and Value pair for every marketplace,
        /// and an ID with no row gives an empty list.
        /// </summary>
        public static List<CalderelMarka> SelectCalderelMarka(int MarkaID = 0, int silindi = 0, string tanim = "")
        {
            List<CalderelMarka> markalar = new List<CalderelMarka>();

            // A new connection per call means the returned list is a snapshot; nothing stays open
            // after the method returns.
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {

                // The ID clause is written here and again below. The replace step for MarkaID 0
                // has to change both copies, and string.Replace does that because it replaces
                // every occurrence.
                SQLiteCommand Command = new SQLiteCommand("Select * From Marka where ID=@ID ", conn);
                conn.Open();

                // Parameters are bound by name when the command executes, so binding them before
                // the command text is finished is fine.
                SQLiteParameter p_ID = Command.Parameters.AddWithValue("@ID", MarkaID);
                Command.Parameters.AddWithValue("@Silindi", silindi);
                // An empty or null tanim adds no name filter. A non-empty one narrows the result
                // to brands with exactly that Tanim, and it works with either an ID or 0.
                if (!string.IsNullOrEmpty(tanim))
                {
                    Command.CommandText += " and Tanim=@Tanim ";
                    Command.Parameters.AddWithValue("@Tanim", "" + tanim + "");
                }
                // With MarkaID 7 and tanim "X", the text becomes "Select * From Marka where ID=@ID
                // and Tanim=@Tanim  AND ID=@ID ", and both ID tests compare against 7.
                Command.CommandText += " AND ID=@ID ";
                // For MarkaID 0 with tanim "X", both "ID=@ID" become "@ID=0". Only "Tanim=@Tanim"
                // still filters, so every brand named "X" is returned. "Tanim=@Tanim" does not
                // contain "ID=@ID", so the name clause is left intact.
                if (MarkaID == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0");
                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {
                    CalderelMarka marka = new CalderelMarka();
                    // ID and Aktif go through Helper.ToInt and Helper.ToBool on the column's
                    // string form, while the marketplace Name and Value columns are copied as
                    // text. A NULL column reads as an empty string.
                    marka.ID = Helper.ToInt(dr["ID"].ToString());
                    marka.Tanim = dr["Tanim"].ToString();
                    marka.Aktif = Helper.ToBool(dr["Aktif"].ToString());
                    marka.TyName = dr["TyName"].ToString();
                    marka.TyValue = dr["TyValue"].ToString();
                    marka.FLName = dr["FLName"].ToString();
                    marka.FLValue = dr["FLValue"].ToString();
                    marka.sfName = dr["sfName"].ToString();
                    marka.sfValue = dr["sfValue"].ToString();
                    marka.MaximumName = dr["MaximumName"].ToString();
                    marka.MaximumValue = dr["MaximumValue"].ToString();
                    marka.ModanisaName = dr["ModanisaName"].ToString();
                    marka.ModanisaValue = dr["ModanisaValue"].ToString();
                    marka.HopiName = dr["HopiName"].ToString();
                    marka.HopiValue = dr["HopiValue"].ToString();
                    marka.TyGOName = dr["TyGOName"].ToString();
                    marka.TyGOValue = dr["TyGOValue"].ToString();
                    marka.VodafoneName = dr["VodafoneName"].ToString();
                    marka.VodafoneValue = dr["VodafoneValue"].ToString();
                    marka.BeymenName = dr["BeymenName"].ToString();
                    marka.BeymenValue = dr["BeymenValue"].ToString();
                    marka.DordadorName = dr["DordadorName"].ToString();
                    marka.DordadorValue = dr["DordadorValue"].ToString();
                    marka.BoynerName = dr["BoynerName"].ToString();
                    marka.BoynerValue = dr["BoynerValue"].ToString();
                    marka.LcwName = dr["LcwName"].ToString();
                    marka.LcwValue = dr["LcwValue"].ToString();
                    marka.DalrolorName = dr["DalrolorName"].ToString();
                    marka.DalrolorValue = dr["DalrolorValue"].ToString();
                    marka.IdfxName = dr["IdfxName"].ToString();
                    marka.IdfxValue = dr["IdfxValue"].ToString();
                    markalar.Add(marka);


                }
                // Reader, command and connection are released in that order once every row is
                // read. The enclosing using also disposes the connection if a conversion throws
                // part way.
                dr.Close();
                Command.Dispose();
                conn.Close();
                conn.Dispose();
            }


            return markalar;

        }
        /// <summary>
        /// Returns the currency rows whose ID equals ParaBirimiID, or every currency for 0, together
        /// with their rate and the time the rate was last updated.
        /// </summary>
        public static List<ParaBirimi> SelectCalderelParaBirimi(int ParaBirimiID)
        {
            List<ParaBirimi> paraBirimi = new List<ParaBirimi>();

            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {

                // Unlike the brand query, the ID clause appears once, and ID 0 turns it into the
                // always-true "@ID=0".
                SQLiteCommand Command = new SQLiteCommand("Select * From ParaBirimi Where ID=@ID", conn);
                if (ParaBirimiID == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0");
                conn.Open();

                Command.Parameters.AddWithValue("@ID", ParaBirimiID);

                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {
                    ParaBirimi birim = new ParaBirimi();
                    birim.ID = Convert.ToInt32(dr["ID"].ToString());
                    birim.Tanim = dr["Tanim"].ToString();
                    // Aktif is parsed as a 16-bit integer and only the value 1 counts as active. A
                    // non-numeric or empty value makes Convert.ToInt16 throw a FormatException,
                    // which ends the whole read.
                    birim.Aktif = Convert.ToInt16(dr["Aktif"].ToString()) == 1 ? true : false;
                    birim.DovizKodu = dr["DovizKodu"].ToString();
                    // GuncellemeTarihi is parsed from its string form with the current culture. An
                    // empty or unparseable value throws a FormatException instead of giving a
                    // default date.
                    birim.GuncellemeTarihi = Convert.ToDateTime(dr["GuncellemeTarihi"].ToString());
                    birim.Kur = Convert.ToDouble(dr["Kur"].ToString());
                    paraBirimi.Add(birim);
                }

                dr.Close();
                Command.Dispose();
                conn.Close();
                conn.Dispose();

            }

            return paraBirimi;
        }

        /// <summary>
        /// Returns the category rows whose ID equals the given ID, or for 0, which the callers pass
        /// for the whole list, every store category (the rows the category sync writes as
        /// CalderelKategori; the catalog's marketplace categories share the table under their
        /// platform).
        /// </summary>
        public static List<Kategori> SelectCalderelKategori(int ID = 0, int PID = -1, int silindi = 0)
        {
            List<Kategori> kategoriler = new List<Kategori>();
            using (SQLiteConnection Connection = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
              
                SQLiteCommand Command = new SQLiteCommand("Select * From Kategori Where ID=@ID ", Connection);
                // Only the "all" case adds PlatformTipi=0. An explicit ID returns that row
                // whatever its platform, but ID 0 returns only rows with PlatformTipi 0. For
                // example, ID 0 gives "Select * From Kategori Where @ID=0 AND PlatformTipi=0 ".
                if (ID == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0 AND PlatformTipi=0");
                Connection.Open();
                Command.Parameters.AddWithValue("@ID", ID);
                Command.Parameters.AddWithValue("@PID", PID);
                Command.Parameters.AddWithValue("@Silindi", silindi);
                

                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {

                    Kategori kategori = new Kategori();
                    // Aktif, ID, PID and Sira are converted with Convert, so a non-numeric or
                    // empty value in any of them throws and no list is returned.
                    kategori.Aktif = Convert.ToInt16(dr["Aktif"].ToString()) == 1 ? true : false;
                    kategori.Icerik = dr["Icerik"].ToString();
                    kategori.ID = Convert.ToInt32(dr["ID"].ToString());
                    kategori.Kod = dr["Kod"].ToString();
                    kategori.PID = Convert.ToInt32(dr["PID"].ToString());
                    kategori.SeoAnahtarKelime = dr["SeoAnahtarKelime"].ToString();
                    kategori.SeoSayfaAciklama = dr["SeoSayfaAciklama"].ToString();
                    kategori.SeoSayfaBaslik = dr["SeoSayfaBaslik"].ToString();
                    kategori.Sira = Convert.ToInt32(dr["Sira"].ToString());
                    kategori.Tanim = dr["Tanim"].ToString();
                    kategori.Url = dr["Url"].ToString();
                    kategoriler.Add(kategori);
                }
                dr.Close();
                Command.Dispose();
                Connection.Close();
                Connection.Dispose();

            } 

            return kategoriler;
        }
        /// <summary>
        /// Returns technical-detail attributes with the given ID, or every attribute for 0, which the
        /// callers pass for the whole list. When silinenlergelsin is false, only live rows
        /// (Silindi 0) are read.
        /// </summary>
        public static List<TeknikDetayOzellik> SelectCalderelTeknikDetayOzellik(int tdID,bool silinenlergelsin=true)
        {
            List<TeknikDetayOzellik> teknikDetayOzellik = new List<TeknikDetayOzellik>();
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand Command = new SQLiteCommand("Select * From TeknikDetayOzellik ", conn);
                // When deleted rows are excluded, the filter is Silindi equal to the @Silindi
                // parameter, which is always bound to 0 below.
                if (!silinenlergelsin)
                {
                    Command.CommandText += "Where  Silindi=@Silindi ";
                }
                else
                    Command.CommandText += "Where 1=1 ";
                Command.CommandText += " AND ID=@ID ";
                // With tdID 0 and silinenlergelsin false, the text becomes "... Where
                // Silindi=@Silindi  AND @ID=0 ", which returns every live attribute.
                // "Silindi=@Silindi" is left alone because it does not contain "ID=@ID".
                if (tdID == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0");
                conn.Open();
                Command.Parameters.AddWithValue("@ID", tdID);
                // @Silindi is fixed at 0, not taken from a parameter, so the excluding branch
                // always keeps only rows with Silindi 0.
                Command.Parameters.AddWithValue("@Silindi", 0);

                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {
                    TeknikDetayOzellik td = new TeknikDetayOzellik();
                    // Only ID and Tanim are read, so any other columns of the row are ignored.
                    td.ID = Convert.ToInt32(dr["ID"].ToString());
                    td.Tanim = dr["Tanim"].ToString();
                    teknikDetayOzellik.Add(td);
                }
                dr.Close();
                Command.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return teknikDetayOzellik;
        }
        /// <summary>
        /// Returns technical-detail values with the given ID, or every value for 0. Each value carries
        /// the OzellikID of the attribute it belongs to.
        /// </summary>
        public static List<TeknikDetayDeger> SelectCalderelTeknikDetayDeger(int degerID=0, int OzellikID=0, bool silinenlergelsin=true)
        {
            List<TeknikDetayDeger> teknikDetayDeger = new List<TeknikDetayDeger>();
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand Command = new SQLiteCommand("Select * From TeknikDetayDeger ", conn);
                if (!silinenlergelsin)
                {
                    Command.CommandText += "Where  Silindi=@Silindi ";
                }
                else
                    Command.CommandText += "Where 1=1 ";
                // The value query is built the same way as the attribute query. Only Silindi and
                // ID appear in the text, so the result depends on degerID and silinenlergelsin.
                Command.CommandText += " AND ID=@ID ";
                // With degerID 0 and silinenlergelsin true, the query is "Select * From
                // TeknikDetayDeger Where 1=1  AND @ID=0 ", which returns every value.
                if (degerID == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0");
                conn.Open();
                Command.Parameters.AddWithValue("@OzellikID", OzellikID);
                Command.Parameters.AddWithValue("@ID", degerID);
                Command.Parameters.AddWithValue("@Silindi", 0);
                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {
                    TeknikDetayDeger td = new TeknikDetayDeger();
                    td.ID = Convert.ToInt32(dr["ID"].ToString());
                    td.Tanim = dr["Tanim"].ToString();
                    // OzellikID is copied from the row, so callers can group the values under
                    // their attribute after the read.
                    td.OzellikID = Convert.ToInt32(dr["OzellikID"].ToString());
                    teknikDetayDeger.Add(td);
                }
                dr.Close();
                Command.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return teknikDetayDeger;
        }

        /// <summary>
        /// Returns option types with the given ID, or every type for 0, read from the EkSecenekID
        /// table.
        /// </summary>
        public static List<EkSecenekTipi> SelectCalderelEksecenekTipi(int eksecenekid,bool silinenlergelsin=true)
        {
            List<EkSecenekTipi> ekSecenekTipi = new List<EkSecenekTipi>();
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // The types come from the table named EkSecenekID. The values themselves are read
                // from EkSecenek in the next method.
                SQLiteCommand Command = new SQLiteCommand("Select * From EkSecenekID ", conn);
                if (!silinenlergelsin)
                {
                    Command.CommandText += "Where  Silindi=@Silindi ";
                }
                else
                    Command.CommandText += "Where 1=1 ";
                Command.CommandText += " AND ID=@ID ";
                // With eksecenekid 0 the ID clause becomes always true, and the result is every
                // type, or every live type when silinenlergelsin is false.
                if (eksecenekid == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0");
                // Parameters are bound here before the connection opens; this order does not
                // matter because SQLite binds them when the command executes.
                Command.Parameters.AddWithValue("@ID", eksecenekid);
                Command.Parameters.AddWithValue("@Silindi", 0);
                conn.Open();

                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {
                    EkSecenekTipi eksecenektipi = new EkSecenekTipi();
                    eksecenektipi.ID = Convert.ToInt32(dr["ID"].ToString());
                    eksecenektipi.Tanim = dr["Tanim"].ToString();
                    ekSecenekTipi.Add(eksecenektipi);


                }
                dr.Close();
                Command.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return ekSecenekTipi;
        }
        /// <summary>
        /// Returns option values that match both TipID and the value ID; a value ID of 0 reads every
        /// value of the TipID.
        /// </summary>
        public static List<EkSecenek> SelectCalderelEksecenekDeger(int degerID = 0, int TipID = 0, bool silinenlergelsin=true)
        {
            List<EkSecenek> ekSecenekDeger = new List<EkSecenek>();
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand Command = new SQLiteCommand("Select * From EkSecenek ", conn);
                if (!silinenlergelsin)
                {
                    Command.CommandText += "Where  Silindi=@Silindi ";
                }
                else
                    Command.CommandText += "Where 1=1 ";
                // The TipID test is never removed. With the defaults (degerID 0, TipID 0), only
                // values whose TipID is 0 are returned, not every value.
                Command.CommandText += "AND TipID=@TipID AND ID=@ID ";
                // The replace changes only the trailing "ID=@ID". "TipID=@TipID" does not contain
                // that text because "@" is followed by "T", so with TipID 3 and degerID 0 the text
                // becomes "... AND TipID=@TipID AND @ID=0 " and returns every value of type 3.
                if (degerID == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0");
                conn.Open();
                Command.Parameters.AddWithValue("@TipID", TipID);
                Command.Parameters.AddWithValue("@ID", degerID);
                Command.Parameters.AddWithValue("@Silindi", 0);

                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {
                    EkSecenek eksecenekdeger = new EkSecenek();
                    eksecenekdeger.ID = Convert.ToInt32(dr["ID"].ToString());
                    eksecenekdeger.Tanim = dr["Tanim"].ToString();
                    // TipID is read back from the row, which for a specific degerID is the same
                    // TipID the caller passed.
                    eksecenekdeger.TipID = Convert.ToInt32(dr["TipID"].ToString());
                    ekSecenekDeger.Add(eksecenekdeger);


                }
                dr.Close();
                Command.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return ekSecenekDeger;
        }
        /// <summary>
        /// Returns the supplier rows whose ID equals TedarikciID, or every supplier for 0, with only
        /// ID and Tanim filled.
        /// </summary>
        public static List<Tedarikci> SelectCalderelTedarikci(int TedarikciID, int silindi = 0)
        {
            List<Tedarikci> tedarikci = new List<Tedarikci>();

            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // The supplier query has a single ID clause, so ID 0 gives "Select * From
                // Tedarikci Where @ID=0 " and returns every row.
                SQLiteCommand Command = new SQLiteCommand("Select * From Tedarikci Where ID=@ID ", conn);
                if (TedarikciID == 0)
                    Command.CommandText = Command.CommandText.Replace("ID=@ID", "@ID=0");
                conn.Open();

                Command.Parameters.AddWithValue("@ID", TedarikciID);
                // The query text filters only on ID, so whatever value silindi has does not change
                // which suppliers are returned.
                Command.Parameters.AddWithValue("@Silindi", silindi);

                SQLiteDataReader dr = Command.ExecuteReader();
                while (dr.Read())
                {
                    Tedarikci tdrk = new Tedarikci();
                    // ID is converted with Convert.ToInt32, so an empty or non-numeric ID throws a
                    // FormatException and no supplier list is returned.
                    tdrk.ID = Convert.ToInt32(dr["ID"].ToString());
                    tdrk.Tanim = dr["Tanim"].ToString();
                    tedarikci.Add(tdrk);
                }
                dr.Close();
                Command.Dispose();
                conn.Close();
                conn.Dispose();
            }

            return tedarikci;
        }
        #endregion
    }
}
