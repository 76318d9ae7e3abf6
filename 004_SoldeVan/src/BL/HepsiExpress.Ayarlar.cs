using MarketPlace.Model;

namespace SoldeVan.BL
{
    // The saved HepsiExpress settings and credentials, under the names these classes read them.
    partial class BlHepsiExpress
    {
        private readonly BLAyar ayarlar = Statik.GetAyarlar();
    }

    internal partial class BLHepsiExpress
    {
        private string UserName => Statik.GetAyarlar().HepsiExpressUsername;
        private string Password => Statik.GetAyarlar().HepsiExpressPassword;
    }

    internal partial class HepsiExpressUrunAktarim
    {
        private string UserName => Statik.GetAyarlar().HepsiExpressUsername;
        private string Password => Statik.GetAyarlar().HepsiExpressPassword;
    }
}
