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
    internal partial class c622909bbf62b19b6f37cfc23f4cb14a6
    {
        static string Apikey => Statik.GetAyarlar().CSApiKey;

        // No file shows ÇiçekSepeti's order list address, so the order lines and the packages the
        // status updates start from fail plainly.
        List<BLCiceksepetiAktarim.Satis> c45c4a66ea8953f29bb13cbc827f50be1(SiparisListeRequestModel filtre) => throw DesteklenmeyenPazaryeri.Hata("Ciceksepeti order list");

        List<Package> c876e175a658681d7b33ddd39a39d1853(SiparisListeRequestModel filtre) => throw DesteklenmeyenPazaryeri.Hata("Ciceksepeti order list");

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
        public class cca69676b12bc3101ef650b2aa7f6d176
        {
            public List<int> orderItemIds { get; set; }
        }

        /// <summary>Answer of PostWithRetry; no caller reads a member of it.</summary>
        public class c3ff489734cf679014789bdb98845bc08
        {
        }

        /// <summary>A product attribute in a product request; no caller reads a member of it.</summary>
        public class c118e92140dd6e97eef9761dd0e59fbc5
        {
        }

        /// <summary>An item of a batch result; no caller reads a member of it.</summary>
        public class c22d65277b003ebd57b8d72645de1007f
        {
        }
    }
}
