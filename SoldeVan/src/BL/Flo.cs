/*
 * Holds the Flo connection details. Each new instance loads the settings and copies the merchant
 * ID, username and password into static properties, so every caller sees the values from the most
 * recently built instance.
 */
namespace SoldeVan.BL
{
    public partial class Flo: BLUrunAktarim
    { 
        /// <summary>
        /// Flo takes the price-and-inventory body in the same shape as Trendyol.
        /// </summary>
        public class updatePriceAndInventory : Trendyol.updatePriceAndInventory { }

        private static long supplierId;
        private static string username;
        private static string password;
		/// <summary>
		/// Set once when the type is first initialized and shared by all instances.
		/// </summary>
		private static string apiAddress = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(361093);

        /// <summary>
        /// Field initializers run before the constructor body, so the settings are loaded before
        /// the constructor reads them.
        /// </summary>
        private MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();
        private MarketPlace.Calderel.Custom.CustomServisClient customServisClient = new MarketPlace.Calderel.Custom.CustomServisClient();

        public Flo()
        {
            // Writes shared static state, so building another Flo replaces these values for every
            // user of the class.
            SupplierID = ayarlar.FLMerchantID;
            Username = ayarlar.FLUsername; 
            Password = ayarlar.FLPassword;  
        }

        private static string ApiAddress
        {
            get { return apiAddress; }
            set { apiAddress = value; }
        }

        public static long SupplierID
        {
            get { return supplierId; }
            set { supplierId = value; }
        }

        public static string Username
        {
            get { return username; }
            set { username = value; }
        }

        public static string Password
        {
            get { return password; }
            set { password = value; }
        }
    }
}
