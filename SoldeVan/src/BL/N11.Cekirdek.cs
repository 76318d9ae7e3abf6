using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class N11OrderStatusResponse
    {
        /// <summary>N11's id of the order, as n11_siparisleri_ikinci_al reads its detail by.</summary>
        public long id { get; set; }
    }

    // Members the core (Statik.MagazaUrunleriAktar, BackgroundWorkers.SiparisEslestirme) calls on the N11 client.
    internal partial class N11
    {
        /// <summary>
        /// Reads N11's products into the local table. The client works with the one N11 account of
        /// the settings, so the stores' N11 ids change nothing.
        /// </summary>
        public void N11DeNeVarNeYok(List<string> magazaIdleri) => LocalDbUrunGuncelle();

        /// <summary>The stores' variations go through StokAktar, which sends N11 their stock.</summary>
        public void StokGuncelle(List<MagazaProductModel> urunler, List<ParaBirimi> doviz, List<PlatformUrunModel> platformUrunler) => StokAktar(urunler.Select(u => u.urunler).ToList(), platformUrunler);

        /// <summary>
        /// An order line as the quick-integration setting takes it: with the line's own currency
        /// and seller discount, as n11_siparisleri_ikinci_al maps its lines.
        /// </summary>
        private SSItem SiparisDetayiAl(N11SiparisServis.OrderItemData sirasip, string packageNumber)
        {
            return new SSItem
            {
                ItemDiscount = (float)sirasip.sellerDiscount,
                itemBarcode = sirasip.productSellerCode,
                itemCode = sirasip.productSellerCode,
                lineItemId = sirasip.productSellerCode,
                quantity = sirasip.quantity,
                price = new SSPrice { amount = (double)sirasip.unitPrice },
                currencyCode = sirasip.currencyType.GetStringValue2(),
                itemName = sirasip.productName,
                digitalDelivery = ayarlar.UrunKodununDijitalMiSorulsun,
                itemId = packageNumber.Replace("-", "0"),
                productId = sirasip.productId.ToString(),
                deliveryCodes = new List<string>()
            };
        }

        // No file shows N11's address for the on-hold orders job.
        public Task OnHoldSecilenSiparisleriGuncellemeAsync() => throw DesteklenmeyenPazaryeri.Hata(nameof(N11) + "." + nameof(OnHoldSecilenSiparisleriGuncellemeAsync));
    }

    /// <summary>Look-ups of the store's products that the order jobs make.</summary>
    internal static class BLMarketplace
    {
        /// <summary>The ID of the store variation with the barcode, or "-" when there is none.</summary>
        public static string Urun_barkod_bul(string barkod)
        {
            var varyasyon = CalderelServis.SelectVaryasyon(new VaryasyonFiltre { Aktif = -1, Barkod = barkod }).FirstOrDefault();
            return varyasyon != null ? varyasyon.ID.ToString() : "-";
        }
    }
}
