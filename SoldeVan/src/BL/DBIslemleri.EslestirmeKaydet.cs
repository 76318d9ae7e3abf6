/*
 * Reads and writes rows of the SQLite eslestirme table, each of which maps a shop category
 * (CalderelKategoriID) to a marketplace category for one integration type (Tip). EslestirmeKaydet
 * is the save entry point. It refuses a second new mapping for the same type, category and
 * HepsiGlobal marketplace, then hands off to EslestirmeUpsert, which updates by ID or inserts.
 * UpdatePairings copies one attribute set onto many rows after a yes/no dialog, and
 * EslestirmeSenecekUpdate sets the default-value columns for a type and category. EslestirmeSec
 * loads rows into BLEslestirme objects and, for Amazon types, recomputes their status from Amazon
 * package settings and product definitions; each method that touches the database opens its own
 * connection from ConnectionString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using SoldeVan.Controls;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.Data;
using System.Text;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {

        /// <summary>
        /// Writes the attribute set of the first item in pairings onto every listed row, after
        /// asking the user. Returns true only when the user chose Yes and the UPDATE ran. The other
        /// items contribute only their IDs, so their own Ozellikler and Tip are not used.
        /// </summary>
        public static bool UpdatePairings(List<BLEslestirme> pairings)
        {
            bool islemyapildi = false;
            using (var cn = new SQLiteConnection(ConnectionString))
            {
                cn.Open();
                List<int> paringstIds = pairings.Select(x => x.ID).ToList();
                // Only the first pairing's Ozellikler and Tip are taken. The Tip is what
                // GetPairingsWithIds filters on below, and the Ozellikler is what gets written to
                // every row.
                var pairingdata = pairings.Select(s =>
                    new
                    {
                        s.Ozellikler,
                        s.Tip
                    }).FirstOrDefault();
                // The dialog and the update happen only when GetPairingsWithIds gives a non-null
                // result for these IDs and this type; otherwise the method returns false without
                // writing.
                if (GetPairingsWithIds(pairingdata.Tip, paringstIds) != null)
                {
                    PopupWindowYesNo PopupWindow = new PopupWindowYesNo(string.Format("{0} adet eşleştirilmiş kategorinizin özellikleri, yapmış olduğunuz özellik eşleştirmesi ile güncellenecek. Devam etmek isteiyor musunuz?", pairings.Count()));
                    PopupWindow.ShowDialog();

                    // Any answer other than Yes leaves the rows unchanged and the result false.
                    if (PopupWindow.UserClickedYes == true)
                    {
                        // Builds one placeholder per ID because an IN list cannot take a single
                        // list parameter. For three IDs this yields "@ID0,@ID1,@ID2", and the
                        // binding loop below fills them in the same order.
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < paringstIds.Count; i++)
                        {
                            sb.Append(@"@ID" + i);
                            if (i < paringstIds.Count - 1)
                            {
                                sb.Append(",");
                            }
                        }
                        using (var cmd = new SQLiteCommand(cn))
                        {
                            cmd.CommandText = @"UPDATE eslestirme SET Ozellikler = @Ozellikler WHERE ID IN ( " + sb.ToString() + " ); ";
                            var param_ozellik = cmd.Parameters.Add("@Ozellikler", System.Data.DbType.String);
                            // A null or empty attribute list is stored as an empty string rather
                            // than as JSON, so anything reading this column must accept an empty
                            // value.
                            param_ozellik.Value = pairingdata.Ozellikler != null && pairingdata.Ozellikler.Count > 0
                                    ? JsonConvert.SerializeObject(pairingdata.Ozellikler)
                                    : "";
                            for (int i = 0; i < paringstIds.Count; i++)
                            {
                                var param_pair_id = cmd.Parameters.AddWithValue("@ID" + i, paringstIds[i]);
                            }
                            int rows = cmd.ExecuteNonQuery();
                        }
                        // Set once the UPDATE has run, whether or not any row matched; the
                        // affected-row count is not checked.
                        islemyapildi = true;
                    }
                }
            }
            return islemyapildi;
        }

        /// <summary>
        /// Updates the row when ID is positive, otherwise inserts a new one. Returns false when
        /// anything fails, including a failed open or a constraint error, so nothing was saved.
        /// </summary>
        public static bool EslestirmeUpsert(BLEslestirme p)
        {
            try
            {
                SQLiteConnection conn = new SQLiteConnection(ConnectionString);
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(string.Empty, conn);
                // All parameters are bound before the SQL text is chosen because the UPDATE and
                // the INSERT use the same fifteen named values; only the UPDATE adds @ID.
                cmd.Parameters.Add("@Tanim", System.Data.DbType.String).Value = p.Tanim;
                cmd.Parameters.Add("@CalderelKategoriID", System.Data.DbType.Int32).Value = p.CalderelKategoriID;
                cmd.Parameters.Add("@CalderelMarkaID", System.Data.DbType.Int32).Value = p.CalderelMarkaID;
                cmd.Parameters.Add("@OmniKategori", System.Data.DbType.String).Value = p.OmniKategori;
                // Ozellikler is always serialized here, so a null list is stored as the JSON text
                // null, unlike UpdatePairings, which stores an empty string.
                cmd.Parameters.Add("@Ozellikler", System.Data.DbType.String).Value = JsonConvert.SerializeObject(p.Ozellikler);
                // Tip is stored as the enum's integer value, and EslestirmeSec casts it back the
                // same way.
                cmd.Parameters.Add("@Tip", System.Data.DbType.Int32).Value = (int)p.Tip;
                cmd.Parameters.Add("@EslesmeDurumuAciklama", System.Data.DbType.String).Value = p.EslesmeDurumuAciklama;
                cmd.Parameters.Add("@AmazonProductType", System.Data.DbType.String).Value = p.AmazonProductType;
                cmd.Parameters.Add("@AmazonStandardProductIDType", System.Data.DbType.String).Value = p.AmazonStandardProductIDType;
                cmd.Parameters.Add("@AnaKategori", System.Data.DbType.String).Value = p.AnaKategori;
                cmd.Parameters.Add("@OzelAlan1", System.Data.DbType.String).Value = p.OzelAlan1;
                cmd.Parameters.Add("@HepsiGlobalMarketplaceID", System.Data.DbType.Int32).Value = p.HepsiGlobalMarketplaceID;
                cmd.Parameters.Add("@HepsiGlobalCategoryRemoteID", System.Data.DbType.String).Value = p.HepsiGlobalCategoryRemoteID;
                cmd.Parameters.Add("@HepsiExpressproductTypeId", System.Data.DbType.String).Value = p.HepsiExpressproductTypeId;
                cmd.Parameters.Add("@HepsiExpressProductTypeName", System.Data.DbType.String).Value = p.HepsiExpressProductTypeName;

                // An ID of 0 or below means the object has never been saved. The INSERT leaves ID
                // to the database, and the new value is not written back into p.
                if (p.ID > 0)
                {
                    // Only the listed columns change; OmniDefDeger, OmniTanim, EslesmeDurumuIkon,
                    // SonAktarimDurum and SonAktarimTarih keep their stored values.
                    cmd.CommandText = @"UPDATE 
eslestirme SET Tanim = @Tanim, CalderelKategoriID = @CalderelKategoriID, CalderelMarkaID = @CalderelMarkaID, OmniKategori = @OmniKategori, Ozellikler = @Ozellikler, Tip = @Tip, EslesmeDurumuAciklama = @EslesmeDurumuAciklama, AmazonProductType = @AmazonProductType, AmazonStandardProductIDType = @AmazonStandardProductIDType, AnaKategori = @AnaKategori, OzelAlan1 = @OzelAlan1, HepsiGlobalMarketplaceID = @HepsiGlobalMarketplaceID, HepsiGlobalCategoryRemoteID = @HepsiGlobalCategoryRemoteID,HepsiExpressproductTypeId = @HepsiExpressproductTypeId,HepsiExpressProductTypeName = @HepsiExpressProductTypeName
WHERE ID = @ID";
                    cmd.Parameters.Add("@ID", System.Data.DbType.String).Value = p.ID;
                    int rows = cmd.ExecuteNonQuery();

                }
                else
                {
                    cmd.CommandText = @"INSERT INTO eslestirme (Tanim, CalderelKategoriID, CalderelMarkaID, OmniKategori, Ozellikler, Tip, EslesmeDurumuAciklama, AmazonProductType, AmazonStandardProductIDType, AnaKategori, OzelAlan1, HepsiGlobalMarketplaceID, HepsiGlobalCategoryRemoteID,HepsiExpressproductTypeId,HepsiExpressProductTypeName)
                                                                            values (@Tanim, @CalderelKategoriID, @CalderelMarkaID, @OmniKategori, @Ozellikler, @Tip, @EslesmeDurumuAciklama, @AmazonProductType, @AmazonStandardProductIDType, @AnaKategori, @OzelAlan1, @HepsiGlobalMarketplaceID, @HepsiGlobalCategoryRemoteID,@HepsiExpressproductTypeId,@HepsiExpressProductTypeName);";

                    int rows = cmd.ExecuteNonQuery();
                }
                // Disposal happens only on the success path; when an exception is caught the
                // command and connection are left to the finaliser.
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Saves a mapping the category screen built. A new mapping (ID 0) for a shop category
        /// that already has one of this type (and HepsiGlobal marketplace) is not saved and gives
        /// Yes; a saved mapping gives None, and one that could not be written gives No.
        /// </summary>
        public static System.Windows.MessageBoxResult EslestirmeKaydet(BLEslestirme p)
        {
            // The duplicate check runs only for new mappings; an update by ID can change type or
            // category without it.
            if (p.ID <= 0)
            {
                // IFNULL treats a NULL HepsiGlobalMarketplaceID as 0. So when p carries
                // marketplace 0, rows with NULL and rows with 0 both count as an existing mapping.
                using (var cn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand("SELECT COUNT(*) FROM eslestirme WHERE Tip = @Tip AND CalderelKategoriID = @CalderelKategoriID AND IFNULL(HepsiGlobalMarketplaceID, 0) = @HepsiGlobalMarketplaceID", cn))
                {
                    cmd.Parameters.AddWithValue("@Tip", (int)p.Tip);
                    cmd.Parameters.AddWithValue("@CalderelKategoriID", p.CalderelKategoriID);
                    cmd.Parameters.AddWithValue("@HepsiGlobalMarketplaceID", p.HepsiGlobalMarketplaceID);
                    cn.Open();
                    // Yes here means a matching mapping already exists, not a user choice; nothing
                    // is written.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                        return System.Windows.MessageBoxResult.Yes;
                }
            }
            // None signals success and No signals a failed write, because EslestirmeUpsert
            // swallows the exception and reports only false.
            if (!EslestirmeUpsert(p))
                return System.Windows.MessageBoxResult.No;
            return System.Windows.MessageBoxResult.None;
        }

        /// <summary>
        /// Sets OmniDefDeger and OmniTanim on every row with this type and shop category, which can
        /// be several rows or none. Exceptions reach the caller; the finally block disposes the
        /// connection again so it is also released when the open or the update throws.
        /// </summary>
        public static void EslestirmeSenecekUpdate(int platformtip, int CalderelKategoriID, string OmniTanim, string OmniDefDeger)
        {
            var cn = new SQLiteConnection(ConnectionString);
            try
            {
                var cmd = new SQLiteCommand(@"UPDATE eslestirme SET OmniDefDeger = @OmniDefDeger, OmniTanim = @OmniTanim WHERE Tip = @Tip AND CalderelKategoriID = @CalderelKategoriID", cn);
                var param_omnikategori = cmd.Parameters.AddWithValue("@OmniDefDeger", OmniDefDeger);
                var param_omnikategoritanim = cmd.Parameters.AddWithValue("@OmniTanim", OmniTanim);
                var param_platformtip = cmd.Parameters.AddWithValue("@Tip", platformtip);
                var param_calderelkategori = cmd.Parameters.AddWithValue("@CalderelKategoriID", CalderelKategoriID);
                cn.Open();
                int rows = cmd.ExecuteNonQuery();
                cn.Close();
                cn.Dispose();
            }
            finally
            {
                if (cn != null)
                    cn.Dispose();
            }
        }

        /// <summary>
        /// Loads the mappings of one type, narrowed by each optional filter whose argument is set.
        /// Arguments left at their defaults add no condition, so EslestirmeSec(tip) returns every
        /// row of that type.
        /// </summary>
        public static List<BLEslestirme> EslestirmeSec(EntegrasyonTipi tip, int CalderelKategoriID = 0, string Tanim = "", int EslestirmeID = 0, string OmniKategori = "", int HepsiGlobalMarketPlaceID = 0)
        {
            DBLocal.SqlExec("PRAGMA busy_timeout = 10000");
            var result = new List<BLEslestirme>();
            List<AmazonClasses.ProductDefinitions> list = new List<AmazonClasses.ProductDefinitions>();
            using (var cn = new SQLiteConnection(ConnectionString))
            {
                cn.Open();
                // For Amazon types the product definitions are fetched up front so each row can
                // look up its display name and EslestirmeVar below; other types keep the empty
                // list.
                if (tip == EntegrasyonTipi.Amazon || tip == EntegrasyonTipi.AmazonOld)
                {
                    AmazonApi.AmazonApi api = new AmazonApi.AmazonApi(tip);
                    list = api.GetProductDefinitions(0);
                }
                var CmdMain = new SQLiteCommand(string.Empty, cn);
                CmdMain.CommandText = @"SELECT ID, Tanim,OmniDefDeger, OmniTanim, CalderelKategoriID, CalderelMarkaID,OmniKategori,AmazonProductType, AmazonStandardProductIDType ,AnaKategori,Ozellikler,Tip,EslesmeDurumuIkon,EslesmeDurumuAciklama,OzelAlan1,SonAktarimDurum,SonAktarimTarih,HepsiGlobalMarketplaceID, HepsiGlobalCategoryRemoteID,HepsiExpressproductTypeId,HepsiExpressProductTypeName FROM eslestirme WHERE Tip = @Tip";
                CmdMain.Parameters.Add("@Tip", System.Data.DbType.Int32).Value = (int)tip;
                if (EslestirmeID > 0)
                {
                    CmdMain.CommandText = CmdMain.CommandText + " AND ID = @ID";
                    var parameterSonCalismaTarihi = CmdMain.Parameters.AddWithValue("@ID", EslestirmeID);
                }
                // Since -1 is also nonzero, the filter is added for any nonzero ID including -1;
                // only 0 means no category filter.
                if (CalderelKategoriID != 0 || CalderelKategoriID == -1)
                {
                    CmdMain.CommandText = CmdMain.CommandText + " AND CalderelKategoriID = @CalderelKategoriID";
                    var paramCalderelKategoriId = CmdMain.Parameters.AddWithValue("@CalderelKategoriID", CalderelKategoriID);
                }
                if (!string.IsNullOrEmpty(Tanim))
                {
                    CmdMain.CommandText = CmdMain.CommandText + " AND Tanim LIKE @Tanim";
                    // The % wildcards on both sides make this a substring match anywhere in the
                    // stored name.
                    CmdMain.Parameters.AddWithValue("@Tanim", "%" + Tanim + "%");
                }
                if (!string.IsNullOrEmpty(OmniKategori))
                {
                    CmdMain.CommandText = CmdMain.CommandText + " AND OmniKategori = @OmniKategori";
                    CmdMain.Parameters.AddWithValue("@OmniKategori", OmniKategori);
                }

                if (HepsiGlobalMarketPlaceID != 0)
                {
                    CmdMain.CommandText = CmdMain.CommandText + " AND HepsiGlobalMarketplaceID = @HepsiGlobalMarketplaceID";
                    var param_hepsiGlobalMarketplaceId = CmdMain.Parameters.AddWithValue("@HepsiGlobalMarketplaceID", HepsiGlobalMarketPlaceID);
                }

                List<AmazonPaketler> amazonPaketList = new List<AmazonPaketler>();
                // Package settings are needed only for the Amazon status rule inside the loop, so
                // other types skip the lookup.
                if (tip == EntegrasyonTipi.Amazon ||
                    tip == EntegrasyonTipi.AmazonOld)
                {
                    amazonPaketList = DBLocal.SelectAmazonPaketler();
                }
                var reader = CmdMain.ExecuteReader();

                while (reader.Read())
                {
                    var readidata = new
                    {
                        id = Convert.ToInt32(reader["ID"]),
                        tanim = reader["Tanim"].ToString(),
                    };
                    var item = new BLEslestirme();
                    item.ID = readidata.id;
                    item.Tanim = readidata.tanim;

                    // A stored name "Shoes - Sneakers" splits into Tanim "Shoes" and
                    // OmniKategoriTanim "Sneakers". With more separators, "A - B - C" gives A and
                    // B and the rest is dropped, and a '|' already in the name also acts as a
                    // split point.
                    if (item.Tanim.Contains(" - "))
                    {
                        var gelen = item.Tanim.Replace(" - ", "|").Split('|');
                        item.Tanim = gelen[0].Trim();
                        item.OmniKategoriTanim = gelen[1].Trim();
                    }

                    item.CalderelKategoriID = Convert.ToInt32(reader["CalderelKategoriID"]);
                    // Every loaded row starts out marked as mapped; for Amazon types with a
                    // definitions list this is overwritten below from the matching definition.
                    item.Eslestirmevar = true;
                    item.CalderelMarkaID = Convert.ToInt32(reader["CalderelMarkaID"]);
                    item.OmniKategori = reader["OmniKategori"].ToString();
                    item.AmazonProductType = reader["AmazonProductType"].ToString();
                    item.AmazonStandardProductIDType = reader["AmazonStandardProductIDType"].ToString();
                    item.AnaKategori = reader["AnaKategori"].ToString();
                    item.Ozellikler = JsonConvert.DeserializeObject<List<OzellikDeger>>(reader["Ozellikler"].ToString());
                    item.Tip = (EntegrasyonTipi)Convert.ToInt32(reader["Tip"]);
                    item.EslesmeDurumuIkon = Statik.GetStringValue((EslesmeDurumuIkon)Convert.ToInt32(reader["EslesmeDurumuIkon"]));

                    // The status text and background are chosen from the stored icon. For Amazon
                    // types the icon is recomputed afterwards, so the text reflects the stored
                    // icon while the icon reflects the package rule.
                    if (item.EslesmeDurumuIkon.Contains("secenek"))
                    {
                        item.EslesmeDurumText = "Özellik eşleştirmeleri eksik";
                        item.EslesmeDurumBg = "#fff3cd";
                    }
                    else
                    {
                        item.EslesmeDurumText = "Tamamlandı";
                        item.EslesmeDurumBg = "#806CC136";
                    }

                    if (tip == EntegrasyonTipi.Amazon ||
                        tip == EntegrasyonTipi.AmazonOld)
                    {
                        // A row counts as matched when any package either has category-linked
                        // price update off and at least one of the six field flags on, or has it
                        // on and names this row's OmniKategori. With no packages the row is
                        // unmatched. Example: a single package with KategoriBaglifiyatGuncelleme
                        // false and only Fiyat true marks every Amazon row mavitik.
                        var eslesmeAmazonVar = (amazonPaketList != null && amazonPaketList.Any(p =>
                                (
                                     Convert.ToBoolean(p.KategoriBaglifiyatGuncelleme) == false
                                     &&
                                    (
                                        Convert.ToBoolean(p.UrunAdiBaglantisi) == true
                                        ||
                                        Convert.ToBoolean(p.Fiyat) == true
                                        ||
                                        Convert.ToBoolean(p.UrunAdi) == true
                                        ||
                                        Convert.ToBoolean(p.Sku) == true
                                        ||
                                        Convert.ToBoolean(p.Barkod) == true
                                        ||
                                        Convert.ToBoolean(p.SatisFiyati) == true
                                    ))
                                ||
                                    (p.KategoriBaglifiyatGuncelleme == true && p.Kategori == item.OmniKategori)
                            ));

                        item.EslesmeDurumuIkon = Statik.GetStringValue(eslesmeAmazonVar == true ? EslesmeDurumuIkon.mavitik : EslesmeDurumuIkon.secenek);
                        item.AmazonProductTypeTR = item.AmazonProductType;
                        if (list != null)
                        {
                            // When the product type is not among the definitions, the raw type
                            // name is shown and Eslestirmevar becomes false.
                            AmazonClasses.ProductDefinitions urunTanimi = list.Where(p => p.DefinitionName == item.AmazonProductType).FirstOrDefault();
                            item.AmazonProductTypeTR = (urunTanimi != null ? urunTanimi.DefinitionNameTR : item.AmazonProductType);
                            item.Eslestirmevar = urunTanimi != null ? urunTanimi.EslestirmeVar : false;
                        }
                    }
                    item.EslesmeDurumuAciklama = reader["EslesmeDurumuAciklama"].ToString();
                    item.OzelAlan1 = reader["OzelAlan1"].ToString();
                    item.SonAktarimDurum = Convert.ToInt32(reader["SonAktarimDurum"]);
                    item.SonAktarimTarih = reader["SonAktarimTarih"].ToString().ToDateTime();
                    item.HepsiGlobalMarketplaceID = Convert.ToInt32(reader["HepsiGlobalMarketplaceID"]);
                    item.HepsiGlobalCategoryRemoteID = reader["HepsiGlobalCategoryRemoteID"].ToString();
                    // Only this column is checked for NULL before conversion; a NULL here gives 0.
                    item.HepsiExpressproductTypeId = reader["HepsiExpressproductTypeId"] != null && reader["HepsiExpressproductTypeId"] != DBNull.Value ? Convert.ToInt32(reader["HepsiExpressproductTypeId"].ToString()) : 0;
                    item.HepsiExpressProductTypeName = reader["HepsiExpressProductTypeName"].ToString();

                    result.Add(item);
                }
                reader.Close();
                cn.Close();
                cn.Dispose();
            }
            return result;
        }
    }
}
