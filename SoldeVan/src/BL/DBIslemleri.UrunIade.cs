/*
 * Reads and rewrites the UrunIadeEslestirmeleri table of the local SQLite database, where each row
 * holds a platform type, a status code and text, and three further ID and text pairs.
 * GetUrunIadeEslestirmeleri loads every row in ID order. UrunIadeEslestirmeleriKaydet empties the
 * table and inserts the given list inside one transaction, so the stored set is either the old one
 * or the whole new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>Every return mapping, as the return mapping window lists them.</summary>
        public static List<UrunIadeEslestirmeleri> GetUrunIadeEslestirmeleri()
        {
            // Stays empty, not null, when the table has no rows.
            var list = new List<UrunIadeEslestirmeleri>();
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM UrunIadeEslestirmeleri ORDER BY ID", con))
            {
                con.Open();
                // Integer columns go through Convert.ToInt32, which throws on a NULL cell, while
                // text columns use ToString, which turns NULL into an empty string.
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                        list.Add(new UrunIadeEslestirmeleri
                        {
                            ID = Convert.ToInt32(dr["ID"]),
                            PlatformTipi = Convert.ToInt32(dr["PlatformTipi"]),
                            OmniStatus = dr["OmniStatus"].ToString(),
                            OmniStatusText = dr["OmniStatusText"].ToString(),
                            CalderelDurumId = Convert.ToInt32(dr["CalderelDurumId"]),
                            CalderelDurum = dr["CalderelDurum"].ToString(),
                            CalderelUrunIadeNedenId = Convert.ToInt32(dr["CalderelUrunIadeNedenId"]),
                            CalderelUrunIadeNeden = dr["CalderelUrunIadeNeden"].ToString(),
                            CalderelUrunIslemId = Convert.ToInt32(dr["CalderelUrunIslemId"])
                        });
            }
            return list;
        }

        /// <summary>Replaces the stored return mappings with the given ones, in one transaction.</summary>
        public static void UrunIadeEslestirmeleriKaydet(IEnumerable<UrunIadeEslestirmeleri> eslestirmeler)
        {
            using (SQLiteConnection con = new SQLiteConnection(ConnectionString))
            {
                con.Open();
                using (SQLiteTransaction tr = con.BeginTransaction())
                {
                    // Deleting first and inserting after, inside the same transaction, makes the
                    // call a full replace: an empty input leaves the table empty.
                    using (SQLiteCommand sil = new SQLiteCommand("DELETE FROM UrunIadeEslestirmeleri", con, tr))
                        sil.ExecuteNonQuery();
                    // If any insert throws, Commit is never reached and disposing the transaction
                    // rolls it back, so the earlier rows survive.
                    foreach (var e in eslestirmeler)
                    {
                        // ID is not in the column list, so the IDs of the given items are not
                        // stored; new rows get whatever ID the table assigns.
                        using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO UrunIadeEslestirmeleri (PlatformTipi, OmniStatus, OmniStatusText, CalderelDurumId, CalderelDurum, CalderelUrunIadeNedenId, CalderelUrunIadeNeden, CalderelUrunIslemId) VALUES (@PlatformTipi, @OmniStatus, @OmniStatusText, @CalderelDurumId, @CalderelDurum, @CalderelUrunIadeNedenId, @CalderelUrunIadeNeden, @CalderelUrunIslemId)", con, tr))
                        {
                            cmd.Parameters.Add("@PlatformTipi", DbType.Int32).Value = e.PlatformTipi;
                            // Null text is written as an empty string, matching how the reader
                            // turns NULL into an empty string anyway.
                            cmd.Parameters.Add("@OmniStatus", DbType.String).Value = e.OmniStatus ?? "";
                            cmd.Parameters.Add("@OmniStatusText", DbType.String).Value = e.OmniStatusText ?? "";
                            cmd.Parameters.Add("@CalderelDurumId", DbType.Int32).Value = e.CalderelDurumId;
                            cmd.Parameters.Add("@CalderelDurum", DbType.String).Value = e.CalderelDurum ?? "";
                            cmd.Parameters.Add("@CalderelUrunIadeNedenId", DbType.Int32).Value = e.CalderelUrunIadeNedenId;
                            cmd.Parameters.Add("@CalderelUrunIadeNeden", DbType.String).Value = e.CalderelUrunIadeNeden ?? "";
                            cmd.Parameters.Add("@CalderelUrunIslemId", DbType.Int32).Value = e.CalderelUrunIslemId;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tr.Commit();
                }
            }
        }
    }
}
