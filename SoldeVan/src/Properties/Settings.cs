using MarketPlace.Model;
using SoldeVan.BL;

namespace SoldeVan.Properties
{
    /// <summary>
    /// The program's settings as the transfer code reads them (Settings.Default.FLPrefix, ...).
    /// The callers also hand Settings.Default to methods taking a BLAyar (CreateBarcode,
    /// Statik.GetUrunAciklamasi), and every name they read is a BLAyar property: the settings
    /// are the BLAyar row of the local database, loaded once by Statik.GetAyarlar.
    /// </summary>
    internal static class Settings
    {
        public static BLAyar Default
        {
            get { return Statik.GetAyarlar(); }
        }
    }
}
