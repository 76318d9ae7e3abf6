using System.Collections.Generic;
using MarketPlace.Model;
using SoldeVan.BL;

namespace A
{
    /// <summary>
    /// Members of the Ciceksepeti client that its other files call and none holds: the API key
    /// setting, the log call, the listing-to-platform-product mapping and the request/answer
    /// models whose members the callers use.
    /// </summary>
    internal partial class CiceksepetiIstemci
    {
        static string Apikey => Statik.GetAyarlar().CSApiKey;

        // No file shows ÇiçekSepeti's order list address, so the order lines and the packages the
        // status updates start from fail plainly.
        List<BLCiceksepetiAktarim.Satis> SiparisSatirlariGetir(SiparisListeRequestModel filtre) => throw DesteklenmeyenPazaryeri.Hata("Ciceksepeti order list");

        List<Package> PaketleriGetir(SiparisListeRequestModel filtre) => throw DesteklenmeyenPazaryeri.Hata("Ciceksepeti order list");

        internal static class StatikMetodlar
        {
            internal class ModelVeriRequestModel : Log
            {
            }

            internal static void BosModelGonder(Log log)
            {
                Statik.LogKaydet(log);
            }
        }

        static PlatformUrunModel PlatformModelKonvertor(BLCiceksepetiAktarim.Urunler urun)
        {
            return new PlatformUrunModel
            {
                PlatformTipi = EntegrasyonTipi.CicekSepeti,
                PlatformListeFiyat = urun.listPrice,
                PlatformSatisFiyat = urun.salesPrice,
                PlatformStokAdet = urun.stockQuantity,
                PlatformUrunID = urun.barcode,
                PlatformBarkod = urun.barcode,
                PlatformKargoKod = "",
                PlatformKategori = urun.categoryName
            };
        }

        /// <summary>One group of order lines in a status update.</summary>
        public class OrderItemGroup
        {
            public List<int> orderItemIds { get; set; }
        }

        /// <summary>Answer of PostWithRetry; no caller reads a member of it.</summary>
        public class PostWithRetryResult
        {
        }

        /// <summary>A product attribute in a product request; no caller reads a member of it.</summary>
        public class ProductRequestAttribute
        {
        }

        /// <summary>An item of a batch result; no caller reads a member of it.</summary>
        public class BatchRequestResultItem
        {
        }
    }
}
