using System.Collections.Generic;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// The display titles of the main window's screens and notices, by key; an unknown key is
    /// shown as it is.
    /// </summary>
    public static class TitleHelper
    {
        private static readonly Dictionary<string, string> basliklar = new Dictionary<string, string>
        {
            { "MenuOrderTracking", "Kargo Takip Numaraları" },
            { "UpgradeSoftware", "Yazılımı Güncelle" },
            { "InfoTitle", "Bilgi" },
            { "HepsiburadaIntegrationNotAvailablePlan", "Bu ekran paketinizde bulunmuyor." },
        };

        public static string GetTitle(string anahtar)
        {
            string baslik;
            return anahtar != null && basliklar.TryGetValue(anahtar, out baslik) ? baslik : anahtar;
        }
    }
}
