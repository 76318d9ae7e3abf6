/*
 * Copies supplier ID, username and password from application settings into static properties, then
 * derives a request address and a user-agent value from the supplier ID.
 */
namespace A
{
    /// <summary>
    /// Every instance writes the same static fields, so constructing a new instance replaces the
    /// values seen by all callers, including those holding earlier instances.
    /// </summary>
    partial class TrendyolAPIConnector : SoldeVan.BL.BLUrunAktarim
    {
        private static string requestAdress;
        private static long supplierID;
        private static string username;
        private static string password;
        private static string userAgentValue;
        private MarketPlace.Model.BLAyar ayarlar = SoldeVan.BL.Statik.GetAyarlar();

        public TrendyolAPIConnector()
        {
            // Assigned first because the address and user-agent lines below read SupplierID.
            SupplierID = ayarlar.TYSupplierID;
            Username = ayarlar.TYUsername;
            Password = ayarlar.TYPassword;
            // The address is a looked-up string with the supplier ID's decimal text appended, so
            // an ID of 1234 adds "1234" at the end.
            RequestAdress = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81233) + SupplierID.ToString();
            // The looked-up string is used as a format pattern, with the supplier ID as its only
            // argument.
            UserAgentValue = string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81206), SupplierID);
        }

        public static string RequestAdress { get => requestAdress; set => requestAdress = value; }
        public static long SupplierID { get => supplierID; set => supplierID = value; }
        public static string Username { get => username; set => username = value; }
        public static string Password { get => password; set => password = value; }
        public static string UserAgentValue { get => userAgentValue; set => userAgentValue = value; }
    }
}
