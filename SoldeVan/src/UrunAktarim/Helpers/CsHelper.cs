/*
 * Keeps connection settings in static properties shared by all instances; each construction
 * overwrites the supplier ID and API key from application settings and sets the request address,
 * so read them after one exists.
 */
using MarketPlace.Model;
using SoldeVan.BL;

namespace SoldeVan.UrunAktarim.Helpers
{
    class CsHelper : SoldeVan.BL.BLUrunAktarim
    {
        private static string _requestAdress;
        private static long _supplierID;
        private static string _apikey;
        private static string _password;


        /// <summary>
        /// The field initializer runs before the constructor body, so the settings are already
        /// loaded when the constructor reads them.
        /// </summary>
        private BLAyar ayarlar = Statik.GetAyarlar();
        public CsHelper()
        {
            SupplierID = ayarlar.CSSupplierID;
            Apikey = ayarlar.CSApiKey;

            RequestAdress = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355677);

        }
        public static string RequestAdress
        {
            get { return _requestAdress; }
            set { _requestAdress = value; }
        }


        public static long SupplierID
        {
            get { return _supplierID; }
            set { _supplierID = value; }
        }
        public static string Apikey
        {
            get
            {
                return _apikey;

            }
            set
            { _apikey = value; }
        }
        /// <summary>
        /// The constructor never assigns Password, so it stays null unless a caller sets it.
        /// </summary>
        public static string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

    }
}
