/*
 * Refreshes the local HepsiBurada product rows from the marketplace product list and then stamps
 * the table's sync time.
 */
using System.Linq;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Replaces the local product list for HepsiBurada with the marketplace's full product
        /// list (HBGetAllProduct); an empty read leaves the old rows.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            var urunler = HBGetAllProduct().data;
            // The delete only runs after a non-empty list arrives, so a failed or empty read
            // cannot wipe the stored rows.
            if (urunler != null && urunler.Count > 0)
            {
                DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.HepsiBurada, false, false);
                DBIslemleri.PlatformUrun.Ekle(urunler.Select(u => new PlatformUrunModel
                {
                    PlatformTipi = EntegrasyonTipi.HepsiBurada,
                    PlatformUrunID = u.merchantSku,
                    PlatformStokKod = u.hbSku,
                    UrunID = int.TryParse(u.merchantSku, out int urunID) ? urunID : 0,
                    barcode = u.barcode,
                    PlatformBarkod = u.barcode,
                    urunname = u.productName,
                }).ToList());
            }
            // The update time is written outside the check, so it is set even when nothing was
            // replaced.
            DBLocal.SyncTable_SetUpdateDate(Statik.Value.HepsiburadaUrunleri, EntegrasyonTipi.HepsiBurada.ToString(), false, 1);
        }
    }
}
