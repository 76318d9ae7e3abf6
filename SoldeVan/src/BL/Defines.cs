using System;
using System.Configuration;
using System.IO;

namespace SoldeVan.BL
{
    /// <summary>
    /// Fixed values behind Statik: the program's folders and the store's service address format.
    /// Both folders end with a path separator, because callers append file names directly.
    /// </summary>
    public static class Defines
    {
        /// <summary>
        /// The program folder: the "KlasorYolu" application setting, or a SoldeVan folder under the
        /// user's application-data folder (%APPDATA% on Windows, ~/.config on Linux).
        /// </summary>
        public static string KLASORYOLU = KlasorYolu(ConfigurationManager.AppSettings["KlasorYolu"]
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SoldeVan"));

        /// <summary>
        /// The data folder that holds the local database: the "MarketPlaceKlasorYolu" application
        /// setting, or MarketPlace under the program folder. Tests point it at a temporary folder.
        /// </summary>
        public static string MarketPlaceKLASORYOLU = KlasorYolu(ConfigurationManager.AppSettings["MarketPlaceKlasorYolu"]
            ?? Path.Combine(KLASORYOLU, "MarketPlace"));

        /// <summary>
        /// {0} is the store's domain and {1} the service path, e.g. "/Servis/UrunServis.svc".
        /// </summary>
        public const string TELRANOR_URL = "https://{0}{1}";

        private static string KlasorYolu(string klasor)
        {
            return klasor.EndsWith(Path.DirectorySeparatorChar.ToString()) ? klasor : klasor + Path.DirectorySeparatorChar;
        }
    }
}
