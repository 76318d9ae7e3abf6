using MarketPlace.Model;

namespace SoldeVan.BL
{
    // The saved HepsiExpress settings, under the name these classes read them; the user name and
    // password are the client's own (A.HepsiExpressApi).
    partial class BLHepsiExpress
    {
        private readonly BLAyar ayarlar = Statik.GetAyarlar();
    }

    internal partial class BLHepsiExpress
    {
        // No file shows HepsiExpress's order address nor the address that changes a discount.
        private string orderUrl => throw DesteklenmeyenPazaryeri.Hata(nameof(BLHepsiExpress) + " order address");

        private void DeleteDiscount(string json, string discountId, string merchantId) => throw DesteklenmeyenPazaryeri.Hata(nameof(BLHepsiExpress) + "." + nameof(DeleteDiscount));
    }
}
