/*
 * Pairs shop brands (tytanim) with marketplace brands (calderelslist) by name, then writes each
 * pair into the brand table of the chosen marketplace. With more than 200 shop brands it uses one
 * exact equality join; with 200 or fewer it tries, per brand, a normalised exact match, then a
 * prefix match, then a last-word match. Both paths keep a pair only if a length rule holds. All
 * rows are then updated over one connection, with errors swallowed row by row.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        /// <summary>
        /// The brand pairing page's automatic match for one marketplace: pairs the shop brands
        /// with the marketplace's brands by name and writes each pair where the sends read it.
        /// </summary>
        public static bool EslestirmeKaydetCalderelAlanli(EntegrasyonTipi EntegrasyonTipi, List<Eslestirmeler_Deger> calderelslist, List<CalderelTanim> tytanim, CalderelAlanTipleri tiiplerr, List<Eslestirmeler_Deger> tyListesi)
        {
            List<Listeler> ls = new List<Listeler>();

            if (tytanim.Count > 200)
            {
                // This join compares names as they are, with no trimming, case folding or Turkish
                // letter mapping; in the where clause && binds before ||, so a name of three
                // characters or fewer must be at least as long as the shop name.
                var joinquery2 = from c in tytanim
                                 join o in calderelslist on c.Tanim equals o.OmniTanim
                                 where o.OmniTanim.Length <= 3 && o.OmniTanim.Length >= c.Tanim.Length
                                 || o.OmniTanim.Length > 3
                                 select new Listeler
                                 {
                                     // DegerID is taken from the marketplace entry here, while the
                                     // other path derives it from OmniID with Helper.ToInt.
                                     DegerID = o.DegerID,
                                     CalderelID = c.ID,
                                     CalderelTanim = c.Tanim,
                                     OmniTanim = o.OmniTanim,
                                     OmniID = o.OmniID
                                 };
                ls = joinquery2.ToList();
            }
            else
            {
                // The three tries run in order and stop at the first hit; within a try, the first
                // marketplace entry in list order wins.
                foreach (var tya in tytanim)
                {
                    // Both sides are lowercased, trimmed and passed through Statik.ReplaceTrChar
                    // before an exact compare.
                    Eslestirmeler_Deger tybrand = calderelslist.FirstOrDefault(x => Statik.ReplaceTrChar(tya.Tanim.ToLower().Trim()).Equals(Statik.ReplaceTrChar(x.OmniTanim.ToLower().Trim())));
                    if (tybrand == null)
                    {
                        // Prefix try, without trimming: shop "Alfa Kids" matches marketplace
                        // "Alfa".
                        tybrand = calderelslist.FirstOrDefault(x => Statik.ReplaceTrChar(tya.Tanim.ToLower()).StartsWith(Statik.ReplaceTrChar(x.OmniTanim.ToLower())));
                    }
                    if (tybrand == null && tya.Tanim.Split(' ').Length > 0)
                    {
                        // Last-word try: the shop name's last space-separated word is compared
                        // exactly, so "Yeni Beta" pairs with "Beta".
                        tybrand = calderelslist.FirstOrDefault(x => Statik.ReplaceTrChar(tya.Tanim.Split(' ').LastOrDefault().ToLower().Trim()).Equals(Statik.ReplaceTrChar(x.OmniTanim.ToLower().Trim())));
                    }

                    if (tybrand != null)
                    {
                        try
                        {

                            // Short-name guard: with marketplace "Alf" (3) and shop "Alfa Kids"
                            // (9) the prefix try hits, but 3 is at most 3 and less than 9, so the
                            // pair is dropped; names over three characters are kept.
                            if ((((tybrand.OmniTanim.Length <= 3 && tybrand.OmniTanim.Length >= tya.Tanim.Length) || tybrand.OmniTanim.Length > 3)))
                            {
                                ls.Add(new Listeler { DegerID = Helper.ToInt(tybrand.OmniID), CalderelID = tya.ID, CalderelTanim = tya.Tanim, OmniTanim = tybrand.OmniTanim, OmniID = tybrand.OmniID });
                            }
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }
            }

            // No transaction is used: each UPDATE commits on its own, so a failure midway leaves
            // the earlier rows written.
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                con.Open();

                foreach (var liste in ls)
                {

                    try
                    {
                        // [%TABLE] is replaced by the given marketplace's brand table; for a type
                        // not listed below, the placeholder stays, the statement fails and the
                        // catch skips the row, so nothing is written.
                        SQLiteCommand cmd = new SQLiteCommand("UPDATE [%TABLE] SET [OmniValue] = @TYVALUE, [OmniName] = @TYNAME, [OmniTipi] = @TYTIPI WHERE [CalderelID] = @calderelid ", con);

                        if (EntegrasyonTipi == EntegrasyonTipi.Trendyol)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Trendyol");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.FLIO)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Flo");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.ShopfyMarketPlace)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_ShopifyMarketPlace");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.Pazarama)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Pazarama");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.Modanisa)
                        {

                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Modanisa");
                        }
                        if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGo)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_TrendyolGO");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.HepsiBurada)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_HepsiBurada");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.Vodafone)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Vodafone");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.Beymen)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Beymen");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.Dordador)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Dordador");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.Boyner)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Boyner");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_LcWaikiki");
                        }

                        if (EntegrasyonTipi == EntegrasyonTipi.Idefix)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Idefix");
                        }

                        // The value is the marketplace's brand ID, which the sends pass as brandId; the
                        // name is its brand name, as the page lists them.
                        cmd.Parameters.AddWithValue("@TYVALUE", liste.OmniID);
                        cmd.Parameters.AddWithValue("@TYNAME", liste.OmniTanim);
                        cmd.Parameters.AddWithValue("@TYTIPI", (int)tiiplerr);
                        // Rows are keyed by CalderelID. A shop brand that has no row in the table is
                        // left unchanged, and nothing reports this.
                        SQLiteParameter parameter7 = cmd.Parameters.AddWithValue("@calderelid", liste.CalderelID);

                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                    }
                }
                con.Close();
                con.Dispose();
            }

            // Returns true whatever was matched or written, so the result does not tell callers
            // whether any row changed.
            return true;
        }

        /// <summary>
        /// One matched pair: the shop brand's ID and name with the marketplace brand's ID and name.
        /// </summary>
        public class Listeler
        {
            public int CalderelID { get; set; }
            public int DegerID { get; set; }
            public string CalderelTanim { get; set; }
            public string OmniTanim { get; set; }
            public string OmniID { get; set; }
        }
    }
}
