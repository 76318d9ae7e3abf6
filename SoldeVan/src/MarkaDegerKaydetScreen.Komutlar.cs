using SoldeVan.BL;

namespace SoldeVan
{
    public partial class MarkaDegerKaydetWindow
    {
        // The store-brand match commands that the window runs against the Eslestirmeler_Calderel_Tanim*
        // tables: no file holds their SQL or those tables, so using them fails like a missing client.
        private static string CalderelEslestirmeAyarGetirCommand => throw DesteklenmeyenPazaryeri.Hata(nameof(CalderelEslestirmeAyarGetirCommand));
        private static string CalderelEslestirmeAyarVarmiCommand => throw DesteklenmeyenPazaryeri.Hata(nameof(CalderelEslestirmeAyarVarmiCommand));
    }
}
