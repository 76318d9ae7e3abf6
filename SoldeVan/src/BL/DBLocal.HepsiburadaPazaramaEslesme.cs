/*
 * Keeps a local SQLite record of which catalog product variants are listed on three marketplaces,
 * with one table each for Hepsiburada, HepsiExpress and Pazarama. For the first two, the variants
 * of a category come from CalderelServis.SelectUrun. Each variant whose VaryasyonId is not yet in
 * that marketplace's table is inserted with status "Eslesmedi" and returned. Later calls flag rows
 * as sent by barcode or delete a category's rows. The Pazarama table only maps a variant and
 * category to a PlatformProductId, replacing any earlier row for the same variant. Each database
 * method opens and closes its own connection from DBIslemleri.ConnectionString and shows any
 * exception in a "Hata" message box without rethrowing, so callers get false, an empty or partial
 * list, or a step that did not happen.
 */
using MarketPlace.Tools;
using MarketPlace.Calderel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        //Hepsiburada
        public static List<HBUrunlerGridList> SelectCalderelHepsiBuradaEslesmemisUrunler(int CalderelKategoriId)
        {
            // Returns only variants of the category that have no row yet in
            // CalderelHepsiBuradaTahtaUrunleri, and records each one as "Eslesmedi" as a side
            // effect. If an error occurs, a message box is shown and the variants gathered so far
            // are returned. Those variants are already saved.
            List<HBUrunlerGridList> ProductList = new List<HBUrunlerGridList>();
            try
            {
                // The query is narrowed by KategoriID only; every other numeric filter is passed
                // as -1 and the second argument as null, exactly as in the HepsiExpress path, so
                // both paths start from the same set of variants for a category.
                var liste = CalderelServis.SelectUrun(new MarketPlace.Calderel.Urun.UrunFiltre
                {
                    Aktif = -1,
                    Firsat = -1,
                    IlgiliUrunleriListele = false,
                    Indirimli = -1,
                    KategoriID = CalderelKategoriId,
                    MarkaID = -1,
                    PasifResimleriGetir = false,
                    UrunKartiID = -1,
                    Vitrin = -1,
                    TedarikciID = -1,
                    KasaOnuFirsatlari = -1
                }, null);

                // Each product is expanded into its variants, giving one grid row per variant with
                // the product-level name and brand copied onto each; for example, a product with
                // three variants, one already recorded, adds two rows.
                foreach (var urun in liste)
                {
                    foreach (var variant in urun.Varyasyonlar)
                    {
                        // UrunListedeVarmi and the insert catch and show their own exceptions, so
                        // a database failure in them never reaches the catch below and the scan
                        // goes on with the next variant. A failed check returns false, so that
                        // variant is then handled as new.
                        if (!UrunListedeVarmi(variant.ID))
                        {
                            HBUrunlerGridList item = new HBUrunlerGridList();
                            item.UrunAdi = urun.UrunAdi;
                            item.StokKodu = variant.StokKodu;
                            item.Barkod = variant.Barkod;
                            item.Marka = urun.Marka;
                            item.CalderelKategoriId = CalderelKategoriId;
                            item.VaryasyonID = variant.ID.ToString();
                            // Example: 19.999 rounds to 20 and ToString gives "20", not "20.00";
                            // 10.456 gives "10.46", written with the decimal separator of the
                            // current culture, and this string is what ends up in the SatisFiyat
                            // column.
                            item.SatisFiyati = Math.Round(variant.SatisFiyati, 2).ToString();
                            item.IndirimliFiyat = Math.Round(variant.IndirimliFiyati, 2).ToString();
                            item.EslesmeDurumu = "Eslesmedi";
                            // The row is inserted before the item is added, so a later call for
                            // the same category finds these variants and leaves them out of its
                            // result.
                            CalderelUrunleriEslesmeyeEkle(item);
                            ProductList.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }

            return ProductList;
        }

        /// <summary>
        /// Looks up by VaryasyonId alone, across every category in
        /// CalderelHepsiBuradaTahtaUrunleri. Only whether a row exists matters; the selected stock
        /// code is never read. An exception shows a message and returns false, the same answer as
        /// no row.
        /// </summary>
        public static bool UrunListedeVarmi(int VaryasyonId)
        {
            bool Varmi = false;
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Select NetsisStkKodu from CalderelHepsiBuradaTahtaUrunleri where VaryasyonId=@VaryasyonId";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@VaryasyonId", VaryasyonId);

                    var sonuc = cmd.ExecuteReader();
                    // One Read is enough: the result is true as soon as any row matches, and
                    // duplicate rows for the variant make no difference.
                    if (sonuc.Read())
                    {
                        Varmi = true;
                    }
                    sonuc.Close();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }

            return Varmi;
        }

        /// <summary>
        /// Writes one row per call and does no existence check itself;
        /// SelectCalderelHepsiBuradaEslesmemisUrunler checks with UrunListedeVarmi first.
        /// HepsiBuradaGonderildi is left unset here and is only written by HBUrunDurumGuncelle.
        /// </summary>
        public static void CalderelUrunleriEslesmeyeEkle(HBUrunlerGridList Urun)
        {
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Insert into CalderelHepsiBuradaTahtaUrunleri(NetsisStkKodu,UrunAdi,Barkod,Marka,SatisFiyat,IndirimliFiyat,VaryasyonId,EslestirmeDurumu,CalderelKategoriId) values(@NetsisStkKodu,@UrunAdi,@Barkod,@Marka,@SatisFiyat,@IndirimliFiyat,@VaryasyonId,@EslestirmeDurumu,@CalderelKategoriId)";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@NetsisStkKodu", Urun.StokKodu);
                    cmd.Parameters.AddWithValue("@UrunAdi", Urun.UrunAdi);
                    cmd.Parameters.AddWithValue("@Barkod", Urun.Barkod);
                    cmd.Parameters.AddWithValue("@Marka", Urun.Marka);
                    // Prices and VaryasyonID are bound as the strings the caller built, not as
                    // numbers.
                    cmd.Parameters.AddWithValue("@SatisFiyat", Urun.SatisFiyati);
                    cmd.Parameters.AddWithValue("@IndirimliFiyat", Urun.IndirimliFiyat);
                    cmd.Parameters.AddWithValue("@VaryasyonId", Urun.VaryasyonID);
                    // The status is always the literal "Eslesmedi"; the item's own EslesmeDurumu
                    // is not used.
                    cmd.Parameters.AddWithValue("@EslestirmeDurumu", "Eslesmedi");
                    cmd.Parameters.AddWithValue("@CalderelKategoriId", Urun.CalderelKategoriId);
                    cmd.ExecuteNonQuery();

                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Flags every row with this barcode as sent, in any category, by storing the text "True".
        /// A barcode with no row changes nothing and raises no error. The HepsiExpress table is not
        /// touched.
        /// </summary>
        public static void HBUrunDurumGuncelle(string Barkod)
        {
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Update CalderelHepsiBuradaTahtaUrunleri set HepsiBuradaGonderildi=@HepsiBuradaGonderildi where Barkod=@Barkod";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@HepsiBuradaGonderildi", "True");
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.ExecuteNonQuery();

                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Removes all rows of the category whatever their status or sent flag. The next
        /// SelectCalderelHepsiBuradaEslesmemisUrunler call for that category then finds none of its
        /// variants and inserts and returns every one of them again as "Eslesmedi".
        /// </summary>
        public static void HBUrunEslestirmeTemizle(int CalderelKategorId)
        {
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Delete from CalderelHepsiBuradaTahtaUrunleri where CalderelKategoriId=@CalderelKategoriId";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@CalderelKategoriId", CalderelKategorId);
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }

        //Hepsiexpress
        public static List<HPEUrunlerGridList> SelectHepsiExpressEslesenUrunler(int CalderelKategoriId)
        {
            // Returns every stored row of the category whatever its EslestirmeDurumu holds, not
            // only matched ones; the HepsiExpressGonderildi column is not read into the model.
            List<HPEUrunlerGridList> ProductList = new List<HPEUrunlerGridList>();
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    // The data adapter opens and closes the connection itself, so no explicit Open
                    // is needed here. The table has no ID column, so its rowid is read as ID.
                    SQLiteDataAdapter SqlAdap = new SQLiteDataAdapter("Select rowid AS ID, * from CalderelHepsiExpressTahtaUrunleri where CalderelKategoriId=@CalderelKategoriId", con);
                    SqlAdap.SelectCommand.Parameters.AddWithValue("@CalderelKategoriId", CalderelKategoriId);
                    DataTable table = new DataTable();
                    SqlAdap.Fill(table);

                    foreach (DataRow item in table.Rows)
                    {
                        HPEUrunlerGridList product = new HPEUrunlerGridList();
                        product.ID = Convert.ToInt32(item["ID"].ToString());
                        product.StokKodu = item["NetsisStkKodu"].ToString();
                        product.Barkod = item["Barkod"].ToString();
                        product.Marka = item["Marka"].ToString();
                        // Prices come back as the strings stored at insert time, such as "10.46",
                        // without being parsed again.
                        product.SatisFiyati = item["SatisFiyat"].ToString();
                        product.IndirimliFiyat = item["IndirimliFiyat"].ToString();
                        product.UrunAdi = item["UrunAdi"].ToString();
                        product.VaryasyonID = item["VaryasyonId"].ToString();
                        product.EslesmeDurumu = item["EslestirmeDurumu"].ToString();
                        // A NULL value turns into an empty string through DBNull.ToString, which
                        // Convert.ToInt32 rejects with a FormatException. The catch then returns
                        // only the rows read before it.
                        product.CalderelKategoriId = Convert.ToInt32(item["CalderelKategoriId"].ToString());

                        ProductList.Add(product);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }

            return ProductList;
        }

        public static List<HPEUrunlerGridList> SelectCalderelHepsiExpressEslesmemisUrunler(int CalderelKategoriId)
        {
            // As in the Hepsiburada version, each item is inserted before it is added, so the
            // returned list holds only variants that were saved in
            // CalderelHepsiExpressTahtaUrunleri.
            List<HPEUrunlerGridList> ProductList = new List<HPEUrunlerGridList>();
            try
            {
                // Same filter as the Hepsiburada path: only KategoriID narrows the query.
                var liste = CalderelServis.SelectUrun(new MarketPlace.Calderel.Urun.UrunFiltre
                {
                    Aktif = -1,
                    Firsat = -1,
                    IlgiliUrunleriListele = false,
                    Indirimli = -1,
                    KategoriID = CalderelKategoriId,
                    MarkaID = -1,
                    PasifResimleriGetir = false,
                    UrunKartiID = -1,
                    Vitrin = -1,
                    TedarikciID = -1,
                    KasaOnuFirsatlari = -1
                }, null);

                foreach (var urun in liste)
                {
                    foreach (var variant in urun.Varyasyonlar)
                    {
                        // Same as the Hepsiburada path, but the check only looks at
                        // CalderelHepsiExpressTahtaUrunleri, so a variant recorded for Hepsiburada
                        // is still new here.
                        if (!HPEUrunListedeVarmi(variant.ID))
                        {
                            HPEUrunlerGridList item = new HPEUrunlerGridList();
                            item.UrunAdi = urun.UrunAdi;
                            item.StokKodu = variant.StokKodu;
                            item.Barkod = variant.Barkod;
                            item.Marka = urun.Marka;
                            item.CalderelKategoriId = CalderelKategoriId;
                            item.VaryasyonID = variant.ID.ToString();
                            item.SatisFiyati = Math.Round(variant.SatisFiyati, 2).ToString();
                            item.IndirimliFiyat = Math.Round(variant.IndirimliFiyati, 2).ToString();
                            item.EslesmeDurumu = "Eslesmedi";
                            // Overload resolution picks the HepsiExpress insert here, because item
                            // is typed as HPEUrunlerGridList, so the row goes to
                            // CalderelHepsiExpressTahtaUrunleri. Changing the declared type of item
                            // would silently send it to the Hepsiburada table.
                            CalderelUrunleriEslesmeyeEkle(item);
                            ProductList.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }

            return ProductList;
        }

        /// <summary>
        /// Same lookup as UrunListedeVarmi, against CalderelHepsiExpressTahtaUrunleri: matches on
        /// VaryasyonId in any category, true on the first row, false on no row or on an exception.
        /// </summary>
        public static bool HPEUrunListedeVarmi(int VaryasyonId)
        {
            bool Varmi = false;
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Select NetsisStkKodu from CalderelHepsiExpressTahtaUrunleri where VaryasyonId=@VaryasyonId";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@VaryasyonId", VaryasyonId);

                    var sonuc = cmd.ExecuteReader();
                    if (sonuc.Read())
                    {
                        Varmi = true;
                    }
                    sonuc.Close();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
            return Varmi;
        }

        /// <summary>
        /// Hepsiburada insert repeated for CalderelHepsiExpressTahtaUrunleri with the same nine
        /// columns. It does no existence check, always stores "Eslesmedi" and leaves
        /// HepsiExpressGonderildi unset.
        /// </summary>
        public static void CalderelUrunleriEslesmeyeEkle(HPEUrunlerGridList Urun)
        {
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Insert into CalderelHepsiExpressTahtaUrunleri(NetsisStkKodu,UrunAdi,Barkod,Marka,SatisFiyat,IndirimliFiyat,VaryasyonId,EslestirmeDurumu,CalderelKategoriId) values(@NetsisStkKodu,@UrunAdi,@Barkod,@Marka,@SatisFiyat,@IndirimliFiyat,@VaryasyonId,@EslestirmeDurumu,@CalderelKategoriId)";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@NetsisStkKodu", Urun.StokKodu);
                    cmd.Parameters.AddWithValue("@UrunAdi", Urun.UrunAdi);
                    cmd.Parameters.AddWithValue("@Barkod", Urun.Barkod);
                    cmd.Parameters.AddWithValue("@Marka", Urun.Marka);
                    cmd.Parameters.AddWithValue("@SatisFiyat", Urun.SatisFiyati);
                    cmd.Parameters.AddWithValue("@IndirimliFiyat", Urun.IndirimliFiyat);
                    cmd.Parameters.AddWithValue("@VaryasyonId", Urun.VaryasyonID);
                    cmd.Parameters.AddWithValue("@EslestirmeDurumu", "Eslesmedi");
                    cmd.Parameters.AddWithValue("@CalderelKategoriId", Urun.CalderelKategoriId);
                    cmd.ExecuteNonQuery();

                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Sets HepsiExpressGonderildi to "True" on every row with this barcode across categories.
        /// The Hepsiburada table and its flag are untouched, so a product sent to both places needs
        /// both updates.
        /// </summary>
        public static void HPEUrunDurumGuncelle(string Barkod)
        {
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Update CalderelHepsiExpressTahtaUrunleri set HepsiExpressGonderildi=@HepsiExpressGonderildi where Barkod=@Barkod";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@HepsiExpressGonderildi", "True");
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.ExecuteNonQuery();

                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }

        //Pazarama
        public static void CalderelPazaramaUrunleriEslesmeyeEkle(Pazarama.PazaramaUrunlerGridModel Urun)
        {
            // Works as a replace. Any row for this VaryasyonId, in any category, is deleted before
            // the new one is inserted, so this path leaves at most one mapping per variant. Check,
            // delete and insert each use a separate connection with no transaction. The check and
            // delete report their own errors and do not throw, so the insert still runs after a
            // failed delete.
            try
            {
                if (PazaramaUrunListedeVarmi(Urun.VaryasyonID))
                {
                    PazaramaUrunEslestirmeSil(Urun.VaryasyonID);
                }
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    // Only the three mapping columns are written; no name, price or status is kept
                    // for Pazarama.
                    string Query = "Insert into CalderelPazaramaListingUrunleri(VaryasyonId,CalderelKategoriId,PlatformProductId) values(@VaryasyonId,@CalderelKategoriId,@PlatformProductId)";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@VaryasyonId", Urun.VaryasyonID);
                    cmd.Parameters.AddWithValue("@CalderelKategoriId", Urun.CalderelKategoriId);
                    cmd.Parameters.AddWithValue("@PlatformProductId", Urun.PlatformProductId);

                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Only VaryasyonId, CalderelKategoriId and PlatformProductId are stored, so the other
        /// fields of the model stay at their defaults.
        /// </summary>
        public static List<Pazarama.PazaramaUrunlerGridModel> SelectPazaramaEslesenUrunler(int CalderelKategoriId)
        {
            List<Pazarama.PazaramaUrunlerGridModel> ProductList = new List<Pazarama.PazaramaUrunlerGridModel>();
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    // Unlike the HepsiExpress read, no rowid is selected, so a row is identified
                    // only by its VaryasyonId.
                    SQLiteDataAdapter SqlAdap = new SQLiteDataAdapter("Select * from CalderelPazaramaListingUrunleri where CalderelKategoriId=@CalderelKategoriId", con);
                    SqlAdap.SelectCommand.Parameters.AddWithValue("@CalderelKategoriId", CalderelKategoriId);
                    DataTable table = new DataTable();
                    int row = SqlAdap.Fill(table);
                    foreach (DataRow item in table.Rows)
                    {
                        Pazarama.PazaramaUrunlerGridModel product = new Pazarama.PazaramaUrunlerGridModel();
                        // Varyasyon is set to an empty object so callers get a non-null instance;
                        // none of its fields are filled from the table.
                        product.Varyasyon = new MarketPlace.Calderel.Urun.Varyasyon();
                        // A NULL or non-numeric VaryasyonId or CalderelKategoriId throws here, and
                        // the catch returns only the rows read before it.
                        product.VaryasyonID = Convert.ToInt32(item["VaryasyonId"].ToString());
                        product.CalderelKategoriId = Convert.ToInt32(item["CalderelKategoriId"].ToString());
                        product.PlatformProductId = item["PlatformProductId"].ToString();

                        ProductList.Add(product);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }

            return ProductList;
        }

        /// <summary>
        /// Existence check by VaryasyonId across all categories, used by
        /// CalderelPazaramaUrunleriEslesmeyeEkle to decide whether to delete first. Returns true on
        /// the first row, false on no row or on an exception.
        /// </summary>
        public static bool PazaramaUrunListedeVarmi(int VaryasyonId)
        {
            bool Varmi = false;
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Select PlatformProductId from CalderelPazaramaListingUrunleri where VaryasyonId=@VaryasyonId";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@VaryasyonId", VaryasyonId);

                    var sonuc = cmd.ExecuteReader();
                    if (sonuc.Read())
                    {
                        Varmi = true;
                    }
                    sonuc.Close();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }

            return Varmi;
        }

        /// <summary>
        /// Deletes every row with this VaryasyonId whatever its category; if no row matches,
        /// nothing changes and no error is raised.
        /// </summary>
        public static void PazaramaUrunEslestirmeSil(int VaryasyonId)
        {
            try
            {
                using (var con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string Query = "Delete from CalderelPazaramaListingUrunleri where VaryasyonId=@VaryasyonId";
                    SQLiteCommand cmd = new SQLiteCommand(Query, con);
                    cmd.Parameters.AddWithValue("@VaryasyonId", VaryasyonId);

                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }
    }
}
