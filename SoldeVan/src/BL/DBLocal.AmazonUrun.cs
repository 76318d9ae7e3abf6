/*
 * Static SQLite helpers on the partial DBLocal class read and write the AmazonUrunler table and
 * read the package list. They also read one order-status record. Every method opens its own
 * connection from DBIslemleri.ConnectionString and closes it before returning, so no connection or
 * transaction is shared between calls. The batch upsert first loads the stored rows for the
 * matching, then picks a statement for each incoming item by its barcode, all inside one
 * transaction. The flag updaters and the two scalar reads swallow exceptions and return defaults.
 * The delete, the order-status read and the package read let exceptions reach the caller.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using SoldeVan.BL;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        /// <summary>
        /// Returns false when the list is null or any step throws. Because Commit is reached only
        /// after the loop, an exception disposes the transaction uncommitted and SQLite rolls back
        /// every row written in this call. The EslestirmeID argument is used only to load the
        /// stored rows; each row is written with its own item.EslestirmeID. Passing
        /// OzellestirmeleriSakla as true leaves the Ozellestirme clause out of the bound-product
        /// statement.
        /// </summary>
        public static bool AmazonUrun_Upsert(int EslestirmeID, List<AmazonUrunler> AmazonUrunler, bool OzellestirmeleriSakla = false)
        {
            bool success = true;
            if (AmazonUrunler != null)
            {
                //Entegrasyon Bilgilerini getir
                BLEslestirme SeciliEntegrasyon = AmazonEslestirmeBilgisi(EslestirmeID);
                var amazonAPi = new SoldeVan.BL.AmazonApi.AmazonApi(MarketPlace.Model.EntegrasyonTipi.Amazon);

                try
                {
                    List<AmazonAsinModel> ListAsin = new List<AmazonAsinModel>();
                    // Stored rows are loaded once, before the loop, so matches are tested against
                    // the table as it was before this call, not against rows inserted earlier in
                    // the same batch.
                    List<AmazonUrunler> DbUrunler = SelectAmazonUrunler(EslestirmeID);
                    using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                    {
                        con.Open();
                        // One command object serves every item, so the parameters must be cleared
                        // on each pass; otherwise AddWithValue would append a second set of the
                        // same names.
                        using (SQLiteCommand command = new SQLiteCommand(con))
                        {
                            using (SQLiteTransaction SQLitetransaction = con.BeginTransaction())
                            {
                                AmazonUrunler temp;
                                foreach (var item in AmazonUrunler)
                                {
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@EslestirmeID", item.EslestirmeID);
                                    // Flags are written as the integers 1 or 0.
                                    command.Parameters.AddWithValue("@Silindi", item.Silindi == true ? 1 : 0);

                                    command.Parameters.AddWithValue("@UrunID", item.UrunID);
                                    // A null or empty barcode, SKU or stock code is stored as an
                                    // empty string, while other text fields such as UrunAdi pass
                                    // through unchanged.
                                    command.Parameters.AddWithValue("@UrunBarkod", !string.IsNullOrEmpty(item.UrunBarkod) ? item.UrunBarkod : string.Empty);
                                    command.Parameters.AddWithValue("@UrunAdi", item.UrunAdi);
                                    command.Parameters.AddWithValue("@UrunFiyat", item.UrunFiyat);
                                    command.Parameters.AddWithValue("@UrunStok", item.UrunStok);
                                    command.Parameters.AddWithValue("@AmazonSKU", !string.IsNullOrEmpty(item.AmazonSKU) ? item.AmazonSKU : string.Empty);

                                    command.Parameters.AddWithValue("@AmazonErrorCode", item.AmazonErrorCode);
                                    command.Parameters.AddWithValue("@AmazonErrorDesc", item.AmazonErrorDesc);
                                    command.Parameters.AddWithValue("@DurumKodu", item.DurumKodu);
                                    command.Parameters.AddWithValue("@DurumAciklama", item.DurumAciklama);
                                    // Any value other than "Evet", including null, is stored as "Hayir".
                                    command.Parameters.AddWithValue("@Pakette", item.Pakette == "Evet" ? "Evet" : "Hayir");
                                    command.Parameters.AddWithValue("@Amazonda", item.Amazonda == true ? 1 : 0);
                                    command.Parameters.AddWithValue("@BaskaKatalogda", item.BaskaKatalogda == true ? 1 : 0);
                                    command.Parameters.AddWithValue("@UrunStokKodu", !string.IsNullOrEmpty(item.UrunStokKodu) ? item.UrunStokKodu : string.Empty);

                                    // The bound-product path is taken only when the item's barcode
                                    // is not the empty string and equals the barcode of a stored
                                    // row; items with an empty barcode always take the plain
                                    // upsert below.
                                    if (DbUrunler.Any(a => a.UrunBarkod == item.UrunBarkod && item.UrunBarkod != ""))
                                    {

                                        // When several stored rows share the barcode, the first
                                        // one returned decides the ID and the Amazonda value.
                                        temp = DbUrunler.Where(a => a.UrunBarkod == item.UrunBarkod).FirstOrDefault();
                                        // A stored Amazonda of 1 overrides an incoming 0, so this
                                        // path can set the flag but never clear it.
                                        if (temp != null && temp.Amazonda)
                                        {
                                            command.Parameters["@Amazonda"].Value = 1;
                                        }
                                        // Type 3 is the type the ASIN lookup below assigns. When
                                        // the stored row already has it, the stored ID and type
                                        // are kept. For example, stored (X, 3) with incoming (B,
                                        // 1) writes X and 3; a stored type 1 lets the incoming
                                        // pair through.
                                        if (temp.AmazonStandardProductIDType == 3)
                                        {
                                            command.Parameters.AddWithValue("@AmazonStandardProductID", temp.AmazonStandardProductID);
                                            command.Parameters.AddWithValue("@AmazonStandardProductIDType", temp.AmazonStandardProductIDType);
                                        }
                                        else
                                        {
                                            command.Parameters.AddWithValue("@AmazonStandardProductID", item.AmazonStandardProductID);
                                            command.Parameters.AddWithValue("@AmazonStandardProductIDType", item.AmazonStandardProductIDType);
                                        }

                                        // The statement is built from two fragments. When
                                        // customizations are not kept, a clause goes between them
                                        // that writes @Ozellestirme only where the stored value is
                                        // null or empty and otherwise keeps t.Ozellestirme.
                                        command.CommandText = DBIslemleri.sp_AmazonUrunler_UpsertWithBagliUrun + (OzellestirmeleriSakla ? "" : " ,Ozellestirme = Case WHEN t.Ozellestirme ISNULL or t.Ozellestirme = '' THEN @Ozellestirme ELSE t.Ozellestirme END ") + DBIslemleri.sp_AmazonUrunler_OnConfilict_WithBagliUrun;
                                        // No item carries a customization of its own, so an empty stored one stays empty.
                                        command.Parameters.AddWithValue("@Ozellestirme", string.Empty);
                                    }
                                    else
                                    {
                                        // For an item with no stored match, the ID is taken from
                                        // ListAsin by barcode only when exactly one entry has that
                                        // barcode. Duplicates leave the item's own values. The
                                        // change is made on the caller's item object itself.
                                        if (!string.IsNullOrWhiteSpace(item.UrunBarkod))
                                        {
                                            var bData = ListAsin.Where(a => a.Barkod == item.UrunBarkod).FirstOrDefault();
                                            if (bData != null)
                                            {
                                                if (ListAsin.Where(a => a.Barkod == item.UrunBarkod).ToList().Count() == 1)
                                                {
                                                    item.AmazonStandardProductID = bData.ASIN;
                                                    item.AmazonStandardProductIDType = 3;
                                                }
                                            }
                                        }

                                        // The plain upsert used for items whose barcode matched no
                                        // stored row.
                                        command.CommandText = DBIslemleri.sp_AmazonUrunler_Upsert;
                                        command.Parameters.AddWithValue("@AmazonStandardProductID", item.AmazonStandardProductID);
                                        command.Parameters.AddWithValue("@AmazonStandardProductIDType", item.AmazonStandardProductIDType);
                                    }
                                    int Result = command.ExecuteNonQuery();
                                }

                                // The commit happens once, after every item has executed, so the
                                // batch is stored all or nothing.
                                SQLitetransaction.Commit();
                            }

                        }
                        con.Close();
                        con.Dispose();
                    }

                    success = true;
                }
                catch (Exception)
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fills a SiparisDurum from the first result row only. When no row comes back, the object
        /// keeps its default field values. Convert.ToInt32 throws on a NULL column, and with no
        /// catch here, that exception reaches the caller.
        /// </summary>
        public static SiparisDurum EslestirmeBilgisi(int EslestirmeID)
        {
            SiparisDurum Entegrasyon = new SiparisDurum();
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                con.Open();
                SQLiteCommand command = new SQLiteCommand(DBIslemleri.sp_SiparisDurumSelect, con);
                command.Parameters.Add("@EslestirmeID", DbType.String).Value = "";

                using (SQLiteDataReader dr = command.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        Entegrasyon.Id = Convert.ToInt32(dr["Id"]);
                        Entegrasyon.IptalEdildi = Convert.ToInt32(dr["IptalEdildi"]);
                        Entegrasyon.SiparisAktarildi = Convert.ToInt32(dr["SiparisAktarildi"]);
                        Entegrasyon.EntegrasyonKaydedildi = Convert.ToInt32(dr["EntegrasyonKaydedildi"]);
                    }
                }

                con.Close();
            }
            return Entegrasyon;
        }

        /// <summary>
        /// Deletes by the matching and product pair. A pair with no row affects zero rows without
        /// error, and exceptions are not caught.
        /// </summary>
        public static void AmazonUrun_Delete(int EslestirmeID, int UrunID)
        {
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                con.Open();
                SQLiteCommand Cmd = new SQLiteCommand
                {
                    CommandText = "DELETE FROM AmazonUrunler WHERE EslestirmeID = @EslestirmeID AND UrunID = @UrunID ;",
                    Connection = con
                };
                Cmd.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);
                Cmd.Parameters.AddWithValue("@UrunID", UrunID);
                Cmd.ExecuteNonQuery();
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Marks the row instead of removing it. The default Silindi of 1 flags it, and passing 0
        /// restores it. With the default UrunID of 0, only rows stored with UrunID 0 are touched.
        /// Failures are swallowed, so the caller cannot tell whether the update happened.
        /// </summary>
        public static void AmazonUrun_SilindiIsaretle(int EslestirmeID, int UrunID = 0, int Silindi = 1)
        {
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    con.Open();
                    SQLiteCommand Cmd = new SQLiteCommand
                    {
                        Connection = con
                    };
                    SQLiteParameter pEslestirmeID = Cmd.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);
                    Cmd.Parameters.AddWithValue("@Silindi", Silindi);
                    SQLiteParameter pUrunID = Cmd.Parameters.AddWithValue("@UrunID", UrunID);
                    Cmd.CommandText = "UPDATE AmazonUrunler SET Silindi = @Silindi WHERE EslestirmeID = @EslestirmeID AND UrunID = @UrunID ;";
                    int Result = Cmd.ExecuteNonQuery();
                    con.Close();
                    con.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the FBIUrun value for one matching and product pair. Like the other updaters, it
        /// ignores any error.
        /// </summary>
        public static void AmazonUrun_FBUrunDurumGuncelle(int EslestirmeID, int UrunID = 0, int FBIUrun = 0)
        {
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    con.Open();
                    SQLiteCommand Cmd = new SQLiteCommand
                    {
                        Connection = con
                    };
                    SQLiteParameter pEslestirmeID = Cmd.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);
                    SQLiteParameter pFBIUrun = Cmd.Parameters.AddWithValue("@FBIUrun", FBIUrun);
                    SQLiteParameter pUrunID = Cmd.Parameters.AddWithValue("@UrunID", UrunID);
                    Cmd.CommandText = "UPDATE AmazonUrunler SET FBIUrun = @FBIUrun WHERE EslestirmeID = @EslestirmeID AND UrunID = @UrunID ;";
                    Cmd.ExecuteNonQuery();
                    con.Close();
                    con.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Looks the product up across all matchings. With LIMIT 1 and no ORDER BY, SQLite may
        /// return any one of several matching rows. A nonzero value gives true. No row gives false,
        /// and so does a NULL column, because the conversion throws and the catch keeps false.
        /// </summary>
        public static bool AmazonUrun_FBUrunDurumGetir(int UrunID = 0)
        {
            bool sonuc = false;
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand()
                    {
                        Connection = con,
                        CommandText = "SELECT FBIUrun FROM AmazonUrunler WHERE UrunID = @UrunID LIMIT 1"
                    };
                    cmd.Parameters.AddWithValue("@UrunID", UrunID);
                    object fbiUrun = cmd.ExecuteScalar();
                    con.Close();
                    con.Dispose();

                    // ExecuteScalar returns null when no row matched, which leaves the result
                    // false.
                    if (fbiUrun != null)
                        sonuc = Convert.ToBoolean(fbiUrun);
                }
            }
            catch (Exception) { }
            return sonuc;
        }

        /// <summary>
        /// The bool is stored as 1 or 0, the same encoding the upsert uses for its flags.
        /// </summary>
        public static void AmazonUrun_BuyBoxUrunDurumGuncelle(int EslestirmeID, int UrunID, bool IsBuyBox = false)
        {
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    con.Open();
                    SQLiteCommand Cmd = new SQLiteCommand
                    {
                        Connection = con
                    };
                    SQLiteParameter pEslestirmeID = Cmd.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);
                    SQLiteParameter pIsBuyBox = Cmd.Parameters.AddWithValue("@IsBuyBox", IsBuyBox == true ? 1 : 0);
                    SQLiteParameter pUrunID = Cmd.Parameters.AddWithValue("@UrunID", UrunID);
                    Cmd.CommandText = "UPDATE AmazonUrunler SET IsBuyBox = @IsBuyBox WHERE EslestirmeID = @EslestirmeID AND UrunID = @UrunID ;";
                    int Result = Cmd.ExecuteNonQuery();
                    con.Close();
                    con.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Any exception is swallowed and the method returns 0, which is indistinguishable from a
        /// real count of zero.
        /// </summary>
        public static int AmazonUrun_BuyBoxUrunCount()
        {
            int count = 0;
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    con.Open();
                    object urunSayisi = new SQLiteCommand()
                    {
                        Connection = con,
                        CommandText = "SELECT Count(Id) FROM AmazonUrunler WHERE IsBuyBox = @IsBuyBox"
                    }.ExecuteScalar();
                    if (urunSayisi != null)
                        count = Convert.ToInt32(urunSayisi);
                    con.Close();
                    con.Dispose();
                }
            }
            catch { }
            return count;
        }

        /// <summary>
        /// Builds display rows for the packages of a matching, derives a button label for each, and
        /// returns them with FULFILLMENT packages first. The reader, command and connection are
        /// closed at the end, and exceptions are not caught.
        /// </summary>
        public static List<AmazonPaketler> SelectAmazonPaketler(int EslestirmeID = 0)
        {
            List<AmazonPaketler> list = new List<AmazonPaketler>();
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(DBIslemleri.sp_AmazonPaketler_Select, con);
                SQLiteParameter pEslestirmeID = cmd.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);
                SQLiteDataReader rdr = cmd.ExecuteReader();
                // Becomes true if any FULFILLMENT package has the status DONE. The second loop
                // then gives every package the alternate label, whatever its own status.
                var Faturaislendiopn = false;
                while (rdr.Read())
                {
                    AmazonPaketler RecipeID = new AmazonPaketler();
                    RecipeID.EslestirmeID = Convert.ToInt32(rdr["EslestirmeID"].ToString());
                    RecipeID.PaketTuru = rdr["PaketTuru"].ToString();
                    RecipeID.PaketDurumu = rdr["PaketDurumu"].ToString();
                    DateTime SonGuncelleme = DateTime.Now;
                    // When the text does not parse, TryParse sets the out value to
                    // DateTime.MinValue, so the DateTime.Now default above does not survive a bad
                    // or empty value.
                    DateTime.TryParse(rdr["SonGuncelleme"].ToString(), out SonGuncelleme);
                    RecipeID.SonGuncelleme = SonGuncelleme;
                    RecipeID.SubmissionID = rdr["SubmissionID"].ToString();
                    RecipeID.PaketTuruTR = AmazonMetot.GetFeedNameTR(AmazonMetot.GetFeedTypeWithName(RecipeID.PaketTuru));
                    RecipeID.IslemButtonContent = "Senkronize Et";
                    // Only the exact text "1" counts as checked; any other value reads as false.
                    RecipeID.KontrolEdildi = rdr["KontrolEdildi"].ToString() == "1" ? true : false;

                    list.Add(RecipeID);
                    // Only the exact strings "FULFILLMENT" and "DONE" count here, compared
                    // case-sensitively.
                    if (RecipeID.PaketTuru == "FULFILLMENT")
                    {
                        if (RecipeID.PaketDurumu == "DONE")
                            Faturaislendiopn = true;
                    }
                }
                foreach (var item in list)
                {
                    // Sira is -1 for FULFILLMENT and 0 otherwise. The sort is on Sira alone, so
                    // FULFILLMENT rows lead.
                    item.Sira = item.PaketTuru == "FULFILLMENT" ? -1 : 0;
                    if (Faturaislendiopn)
                        item.IslemButtonContent = "İşlem Tekrarı Devandıe";
                    else
                    {
                        // A SubmissionID of "-" counts as no submission; anything else, even an
                        // empty string, counts as one. For example, with no finished FULFILLMENT,
                        // a non-FULFILLMENT row with ID "123" gets "Fatura Gönder Senkronize Et",
                        // and a FULFILLMENT row with "-" gets the alternate label.
                        var SubmisYonVarmi = !(item.SubmissionID == "-");
                        if (item.PaketTuru == "FULFILLMENT")
                            item.IslemButtonContent = SubmisYonVarmi == true ? "Senkronize Et" : "İşlem Tekrarı Devandıe";
                        else
                            item.IslemButtonContent = "Fatura Gönder " + (SubmisYonVarmi == true ? "Senkronize Et" : "İşlem Tekrarı Devandıe");
                    }

                }
                rdr.Close();
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }
            // LINQ OrderBy is a stable sort, so rows with the same Sira keep the order the reader
            // returned them in.
            return list.OrderBy(a => a.Sira).ToList();
        }
    }
}
