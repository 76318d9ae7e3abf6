/*
 * Sets up the AliExpress product export. The constructor reads the API key and secret from the
 * shared settings into static properties, then builds the request address and a user agent from
 * the key. Because these properties are static, each new instance overwrites the values that every
 * other instance sees. A nested class holds predicates that pick the TRY currency entry.
 */
using SoldeVan.BL;
namespace A
{
    partial class AliExpressUrunAktarim : BLUrunAktarim
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the settings are already loaded
        /// when the constructor copies values from them.
        /// </summary>
        MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();
        public AliExpressUrunAktarim()
        {
            appkey = ayarlar.ALApiKey;
            secret = ayarlar.ALApiScreet;
            redirecturl = "";
            RequestAdress = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256174);
            // This must follow the appkey assignment, because the user agent starts with the key
            // stored just above.
            UserAgentValue = appkey + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256243);
        }

        private static string requestAdress;
        public static string RequestAdress
        {
            get { return requestAdress; }
            set { requestAdress = value; }
        }

        private static string appKeyValue;
        public static string appkey
        {
            get { return appKeyValue; }
            set { appKeyValue = value; }
        }

        private static string secretValue;
        public static string secret
        {
            get { return secretValue; }
            set { secretValue = value; }
        }

        private static string redirectUrlValue;
        public static string redirecturl
        {
            get { return redirectUrlValue; }
            set { redirectUrlValue = value; }
        }

        private static string userAgentValue;
        public static string UserAgentValue
        {
            get { return userAgentValue; }
            set { userAgentValue = value; }
        }

        /// <summary>
        /// The cached currency predicates of FiyatlariHesapla. Both pick the TRY entry, whose rate
        /// turns the TRY amount into the target currency, as the other export price calculations
        /// do (AmazonHelperDE, Emag_v2).
        /// </summary>
        private sealed class ParaBirimiKosullari
        {
            /// <summary>
            /// Gives one shared object through which the predicate methods, being instance members,
            /// can be called.
            /// </summary>
            public static readonly ParaBirimiKosullari Instance = new ParaBirimiKosullari();

            public static System.Func<MarketPlace.Calderel.Urun.ParaBirimi, bool> UlkeFiyatiTryKosulu;

            public static System.Func<MarketPlace.Calderel.Urun.ParaBirimi, bool> VaryantTryKosulu;

            internal bool UlkeFiyatiTryMi(MarketPlace.Calderel.Urun.ParaBirimi p)
            {
                // A null Tanim yields null, which never equals "TRY". Upper-casing first lets
                // "try" or "Try" match as well.
                return p.Tanim?.ToUpper() == "TRY";
            }

            internal bool VaryantTryMi(MarketPlace.Calderel.Urun.ParaBirimi p)
            {
                return p.Tanim?.ToUpper() == "TRY";
            }
        }
    }
}
