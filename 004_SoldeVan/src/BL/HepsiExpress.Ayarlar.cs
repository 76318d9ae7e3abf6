using MarketPlace.Model;

namespace SoldeVan.BL
{
    // The saved HepsiExpress settings and credentials, under the names these classes read them.
    partial class BLHepsiExpress
    {
        private readonly BLAyar ayarlar = Statik.GetAyarlar();
    }

    internal partial class BLHepsiExpress
    {
        private string UserName => Statik.GetAyarlar().HepsiExpressUsername;
        private string Password => Statik.GetAyarlar().HepsiExpressPassword;

        // No file shows HepsiExpress's order address nor the address that changes a discount.
        private string c68dcb864b79f9682d0520ee5bcd8783d => throw DesteklenmeyenPazaryeri.Hata(nameof(BLHepsiExpress) + " order address");

        private void DeleteDiscount(string json, string discountId, string merchantId) => throw DesteklenmeyenPazaryeri.Hata(nameof(BLHepsiExpress) + "." + nameof(DeleteDiscount));
    }

    internal partial class BLHepsiExpressAktarim
    {
        private string UserName => Statik.GetAyarlar().HepsiExpressUsername;
        private string Password => Statik.GetAyarlar().HepsiExpressPassword;
    }
}
