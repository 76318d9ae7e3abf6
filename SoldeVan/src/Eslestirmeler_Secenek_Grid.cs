/*
 * Holds one row of a grid's data: an option identifier plus string, integer and boolean fields
 * with no logic of their own, so every value is set and read directly by whatever code fills or
 * shows the grid.
 */
namespace SoldeVan
{
    public class Eslestirmeler_Secenek_Grid
    {
        public int SecenekID { get; set; }

        public string OmniID { get; set; }

        public string OmniTanim { get; set; }

        public string OmniTanimTur { get; set; }

        public string Zorunlu { get; set; }

        public int CalderelAlanTipiID { get; set; }

        public string CalderelAlanTipi { get; set; }

        public string CalderelAlanAdi { get; set; }

        public string CalderelAlanID { get; set; }

        /// <summary>
        /// DefaultDegerAtanmis and DefaultDeger are separate settable properties, and nothing here
        /// keeps them consistent with each other.
        /// </summary>
        public bool DefaultDegerAtanmis { get; set; }

        public string DefaultDeger { get; set; }

        public string EslesmeDurumuIkon { get; set; }

        public string EslesmeDurumuAciklama { get; set; }

        public bool AllowCustom { get; set; }

        public bool IsVariant { get; set; }

        public int PlatformTipi { get; set; }

        public bool IsGroupAttribute { get; set; }

        public int EslestirmeID { get; set; }
    }
}
