using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// A marketplace's listings refreshed into the local database (LocalDbUrunGuncelle) from a
    /// listener of the test's own on 127.0.0.1, then read back as the stock/price runs read them.
    /// </summary>
    public class PlatformListingTests : IDisposable
    {
        static PlatformListingTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanListingTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public PlatformListingTests() => TestAyarlari.Sifirla();

        public void Dispose() => Statik.Ayarlar = null;

        [Fact]
        public async Task TrendyolRefreshStoresListingsReadBackByBarcode()
        {
            Statik.Ayarlar = new BLAyar { TYSupplierID = 42, TYUsername = "u", TYPassword = "p" };
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
                ctx.Request.Url.AbsolutePath == "/sapigw/suppliers/42/products" && ctx.Request.QueryString["page"] == "0"
                    ? "{\"totalPages\":1,\"content\":[{\"barcode\":\"" + barkod + "\",\"listPrice\":120,\"salePrice\":99.5,\"quantity\":4}]}"
                    : "{}"))
            {
                var trendyol = new Trendyol { RequestAdress = dinleyici.Adres + "sapigw/suppliers/42" };
                await Task.Run(() => trendyol.LocalDbUrunGuncelle());
            }

            var kayitli = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Trendyol });
            // Trendyol's stock run finds a listing by PlatformUrunID and PlatformBarkod, both the barcode.
            var urun = kayitli.Single(p => p.PlatformUrunID == barkod);
            Assert.Equal(barkod, urun.PlatformBarkod);
            Assert.Equal(4d, urun.PlatformStokAdet);
            Assert.Equal(99.5d, urun.PlatformSatisFiyat);
            Assert.Equal(120d, urun.PlatformListeFiyat);
        }
    }
}
