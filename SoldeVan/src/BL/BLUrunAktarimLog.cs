/*
 * Reads every row of the UrunAktarimLog table for one platform out of the SQLite database and
 * builds one UrunAktarimLogModel per row, converting each column by hand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using MarketPlace.Model;
using SoldeVan.BL;

namespace MarketPlace.Calderel.Business
{
    /// <summary>
    /// Reads back the product transfer results DBIslemleri.UrunAktarimLogKaydet writes to the
    /// UrunAktarimLog table.
    /// </summary>
    public class BLUrunAktarimLog
    {
        /// <summary>
        /// Every logged transfer of the filter's platform, oldest first.
        /// </summary>
        public List<UrunAktarimLogModel> GetList(UrunAktarimLogFilter filtre)
        {
            // Returned as is when no row matches, so callers get an empty list, never null.
            List<UrunAktarimLogModel> list = new List<UrunAktarimLogModel>();
            // A connection is opened for this call only and disposed with the command and reader
            // when the using blocks end.
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM UrunAktarimLog WHERE PlatformTip = @PlatformTip ORDER BY ID", con))
            {
                // The enum is stored as its integer value; only the filter's entegrasyonTipi
                // narrows the query.
                cmd.Parameters.Add("@PlatformTip", DbType.Int32).Value = (int)filtre.entegrasyonTipi;
                con.Open();
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    // Rows come in ascending ID order, so the list is oldest first.
                    while (dr.Read())
                    {
                        // Text columns are read with as string, so a NULL becomes null. A NULL
                        // IslemTarih becomes default(DateTime), the same value BLRaporlama
                        // replaces with the current time when writing. Basarili is true only for
                        // the stored value 1.
                        list.Add(new UrunAktarimLogModel
                        {
                            ID = Convert.ToInt32(dr["ID"]),
                            SetID = dr["SetID"] as string,
                            Platform = dr["Platform"] as string,
                            PlatformTip = (EntegrasyonTipi)Convert.ToInt32(dr["PlatformTip"]),
                            AktarimTip = (AktarimTip)Convert.ToInt32(dr["AktarimTip"]),
                            UrunID = Convert.ToInt32(dr["UrunID"]),
                            UrunKartiID = Convert.ToInt32(dr["UrunKartiID"]),
                            StokKod = dr["StokKod"] as string,
                            Barkod = dr["Barkod"] as string,
                            Basarili = Convert.ToInt32(dr["Basarili"]) == 1,
                            HataMesaj = dr["HataMesaj"] as string,
                            Mesaj = dr["Mesaj"] as string,
                            IslemTarih = dr["IslemTarih"] is DBNull ? default(DateTime) : Convert.ToDateTime(dr["IslemTarih"]),
                            EslestirmeID = Convert.ToInt32(dr["EslestirmeID"]),
                            EslestirmeAdi = dr["EslestirmeAdi"] as string,
                            EksiStokAdet = Convert.ToDouble(dr["EksiStokAdet"]),
                            MagazaID = dr["MagazaID"] as string
                        });
                    }
                }
            }
            return list;
        }
    }
}
