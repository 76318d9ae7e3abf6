/*
 * Reads and writes rows of the Katalog table, which pairs a local product (UrunKartiID, UrunID,
 * barcode, stock code) with marketplace-side catalog and product ids. Sec builds a filtered SELECT
 * and maps each row to a BLKatalogEslestirme. Ekle and Update both pass their SQL to Yaz, which
 * binds one shared parameter set per item inside a single transaction. Delete and
 * EslestirmeTemizle pass their SQL to Calistir, which binds ID, EslestirmeID and a timestamp for
 * one statement. Each call opens its own connection from ConnectionString and closes it before
 * returning.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        public static partial class KatalogEslestirme
        {
            public static List<BLKatalogEslestirme> Sec(KatalogEslestirmeFiltreModel f)
            {
                List<BLKatalogEslestirme> liste = new List<BLKatalogEslestirme>();
                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand(string.Empty, cnn);

                    cmd.CommandText = @"SELECT Katalog.*, Kategori.ID AS KategoriID, Kategori.PlatformKategori, Kategori.PlatformKategoriID, Kategori.PlatformKategoridekiKategoriID, 
            Marka.ID AS MarkaID, Marka.Marka AS MarkaAdi, Marka.PlatformMarkaID 
            FROM Katalog 
            INNER JOIN Kategori ON Kategori.ID=Katalog.Kategori 
            LEFT JOIN Marka ON Marka.ID=Katalog.Marka WHERE 1=1 ";

                    // Every condition starts with AND after the WHERE above.
                    if (f.PlatformTipi != null)
                    {
                        // The platform filter tests the category's PlatformTipi, not the
                        // PlatformTipi column stored on the catalog row itself.
                        cmd.CommandText += " AND Kategori.PlatformTipi=@PlatformTipi ";
                        cmd.Parameters.AddWithValue("PlatformTipi", (int)f.PlatformTipi);
                    }


                    if (f.EslestirmeID > 0)
                    {
                        cmd.CommandText += " AND Katalog.EslestirmeID=@ID ";
                        cmd.Parameters.AddWithValue("ID", f.EslestirmeID);
                    }

                    if (f.UrunKartiID > 0)
                    {
                        cmd.CommandText += " AND UrunKartiID=@UrunKartiID ";
                        cmd.Parameters.AddWithValue("UrunKartiID", f.UrunKartiID);
                    }

                    if (f.UrunID > 0)
                    {
                        cmd.CommandText += " AND UrunID=@UrunID ";
                        cmd.Parameters.AddWithValue("UrunID", f.UrunID);
                    }

                    if (!string.IsNullOrEmpty(f.Barkod))
                    {
                        cmd.CommandText += " AND Barkod=@Barkod ";
                        cmd.Parameters.AddWithValue("Barkod", f.Barkod);
                    }

                    cmd.CommandText += " ORDER BY Katalog.EklemeTarih ";
                    cnn.Open();

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        BLKatalogEslestirme katalog = new BLKatalogEslestirme();

                        // ID here is Katalog.ID, since the Kategori and Marka ids are selected
                        // under the aliases KategoriID and MarkaID. Convert.ToInt32 and
                        // Convert.ToDateTime throw on a NULL column, so these columns must hold
                        // values, while the ToString reads turn NULL into an empty string.
                        katalog.ID = Convert.ToInt32(reader["ID"]);
                        // The stored integer is cast straight back to EntegrasyonTipi, the reverse
                        // of the (int) cast Yaz writes.
                        katalog.PlatformTipi = (EntegrasyonTipi)Convert.ToInt32(reader["PlatformTipi"]);
                        katalog.UrunKartiID = Convert.ToInt32(reader["UrunKartiID"]);
                        katalog.UrunID = Convert.ToInt32(reader["UrunID"]);
                        katalog.UrunAdi = reader["UrunAdi"].ToString();
                        katalog.Barkod = reader["Barkod"].ToString();
                        katalog.StokKodu = reader["StokKodu"].ToString();
                        // Marka is the catalog row's own column from Katalog.*, not the joined
                        // Marka.Marka, which the query renames to MarkaAdi.
                        katalog.Marka = reader["Marka"].ToString();
                        katalog.PlatformUrunID = reader["PlatformUrunID"].ToString();
                        katalog.PlatformKatalogID = reader["PlatformKatalogID"].ToString();
                        katalog.PlatformKategoriID = reader["PlatformKategoriID"].ToString();
                        katalog.EslestirmeID = Convert.ToInt32(reader["EslestirmeID"]);

                        katalog.EklemeTarih = Convert.ToDateTime(reader["EklemeTarih"]);
                        katalog.DuzenlemeTarih = Convert.ToDateTime(reader["DuzenlemeTarih"]);

                        liste.Add(katalog);
                    }
                    reader.Close();
                    cmd.Dispose();
                    cnn.Close();
                    cnn.Dispose();
                }
                return liste;
            }

            /// <summary>Adds the given catalog rows (one transaction).</summary>
            public static void Ekle(List<BLKatalogEslestirme> liste)
            {
                Yaz(liste, @"INSERT INTO Katalog (PlatformTipi, UrunKartiID, UrunID, UrunAdi, Barkod, StokKodu, Marka, PlatformUrunID, PlatformKatalogID, PlatformKategoriID, EslestirmeID, EklemeTarih, DuzenlemeTarih)
VALUES (@PlatformTipi, @UrunKartiID, @UrunID, @UrunAdi, @Barkod, @StokKodu, @Marka, @PlatformUrunID, @PlatformKatalogID, @PlatformKategoriID, @EslestirmeID, @Tarih, @Tarih)");
            }

            /// <summary>Overwrites the given catalog rows by ID; EklemeTarih stays.</summary>
            public static void Update(List<BLKatalogEslestirme> liste)
            {
                Yaz(liste, @"UPDATE Katalog SET PlatformTipi=@PlatformTipi, UrunKartiID=@UrunKartiID, UrunID=@UrunID, UrunAdi=@UrunAdi, Barkod=@Barkod, StokKodu=@StokKodu, Marka=@Marka,
PlatformUrunID=@PlatformUrunID, PlatformKatalogID=@PlatformKatalogID, PlatformKategoriID=@PlatformKategoriID, EslestirmeID=@EslestirmeID, DuzenlemeTarih=@Tarih WHERE ID=@ID");
            }

            /// <summary>
            /// Runs sql once per item of liste on one connection, one command and one transaction.
            /// The same parameter set is bound for every statement: null strings become empty
            /// strings, ID is bound even though only the UPDATE text uses it, and Tarih is
            /// DateTime.Now taken per row, so an inserted row gets equal EklemeTarih and
            /// DuzenlemeTarih. An empty list commits an empty transaction.
            /// </summary>
            private static void Yaz(List<BLKatalogEslestirme> liste, string sql)
            {
                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                {
                    cnn.Open();
                    using (var transaction = cnn.BeginTransaction())
                    using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn, transaction))
                    {
                        foreach (var k in liste)
                        {
                            // Parameters are rebuilt for each item, so no value from the previous
                            // row carries over.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("ID", k.ID);
                            cmd.Parameters.AddWithValue("PlatformTipi", (int)k.PlatformTipi);
                            cmd.Parameters.AddWithValue("UrunKartiID", k.UrunKartiID);
                            cmd.Parameters.AddWithValue("UrunID", k.UrunID);
                            cmd.Parameters.AddWithValue("UrunAdi", k.UrunAdi ?? "");
                            cmd.Parameters.AddWithValue("Barkod", k.Barkod ?? "");
                            cmd.Parameters.AddWithValue("StokKodu", k.StokKodu ?? "");
                            cmd.Parameters.AddWithValue("Marka", k.Marka ?? "");
                            cmd.Parameters.AddWithValue("PlatformUrunID", k.PlatformUrunID ?? "");
                            cmd.Parameters.AddWithValue("PlatformKatalogID", k.PlatformKatalogID ?? "");
                            cmd.Parameters.AddWithValue("PlatformKategoriID", k.PlatformKategoriID ?? "");
                            cmd.Parameters.AddWithValue("EslestirmeID", k.EslestirmeID);
                            cmd.Parameters.AddWithValue("Tarih", DateTime.Now);
                            cmd.ExecuteNonQuery();
                        }
                        // Commit runs only after every row has succeeded. An exception from any
                        // row leaves the using blocks first, and disposing the uncommitted
                        // transaction rolls back all rows of this call.
                        transaction.Commit();
                    }
                }
            }

            /// <summary>Deletes one catalog row by its ID.</summary>
            public static void Delete(int id)
            {
                Calistir("DELETE FROM Katalog WHERE ID=@ID", 0, id);
            }

            /// <summary>
            /// Clears the marketplace side (catalog and product ids) of every row of a mapping
            /// (eslestirmeID above 0) or of the one row with the given ID.
            /// </summary>
            public static void EslestirmeTemizle(int eslestirmeID, int id)
            {
                // Example: (5, 12) clears every row with EslestirmeID 5 and ignores 12; (0, 12)
                // clears only the row whose ID is 12. Only the two platform ids and DuzenlemeTarih
                // change, and the local product columns stay.
                Calistir("UPDATE Katalog SET PlatformKatalogID='', PlatformUrunID='', DuzenlemeTarih=@Tarih WHERE "
                    + (eslestirmeID > 0 ? "EslestirmeID=@EslestirmeID" : "ID=@ID"), eslestirmeID, id);
            }

            /// <summary>
            /// Executes one statement with ID, EslestirmeID and Tarih always bound, whether or not
            /// sql names them. Callers pass 0 for a value their statement does not use, as Delete
            /// does for eslestirmeID.
            /// </summary>
            private static void Calistir(string sql, int eslestirmeID, int id)
            {
                using (SQLiteConnection cnn = new SQLiteConnection(ConnectionString))
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
                {
                    cmd.Parameters.AddWithValue("EslestirmeID", eslestirmeID);
                    cmd.Parameters.AddWithValue("ID", id);
                    cmd.Parameters.AddWithValue("Tarih", DateTime.Now);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }

        }
    }


}
