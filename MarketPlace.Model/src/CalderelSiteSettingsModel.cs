namespace MarketPlace.Model
{
    /// <summary>
    /// The shop's site settings as the settings service answers them (Statik.LoadLanguageCodes):
    /// default and available languages, the store module and the product settings.
    /// </summary>
    public class CalderelSiteSettingsModel
    {
        public SiteYonetimAyar siteYonetimAyar { get; set; }
        public MagazaModulu magazaModulu { get; set; }
        public UrunAyar urunAyar { get; set; }

        public class SiteYonetimAyar
        {
            public string varsayilanSiteDili { get; set; }
            /// <summary>Comma-separated language codes.</summary>
            public string kullanilabilirDiller { get; set; }
        }

        public class MagazaModulu
        {
            public bool aktif { get; set; }
            public MagazaStokSatis magazaStokSatis { get; set; }
        }

        public class MagazaStokSatis
        {
            public bool aktif { get; set; }
        }

        public class UrunAyar
        {
            public bool cokluBarkodAktif { get; set; }
        }
    }
}
