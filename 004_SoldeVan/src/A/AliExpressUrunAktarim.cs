using SoldeVan.BL;
namespace A
{
    partial class AliExpressUrunAktarim : BLUrunAktarim
    {
        /// <summary>
        /// The settings are read once per instance while it is being constructed, so a change saved
        /// afterwards reaches only instances created later.
        /// </summary>
        MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();
        public AliExpressUrunAktarim()
        {
            // These values go into static members, so every instance shares them and each new
            // instance overwrites what earlier ones set.
            appkey = ayarlar.ALApiKey;
            secret = ayarlar.ALApiScreet;
            redirecturl = "";
            RequestAdress = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(256174);
            // The user-agent begins with the app key, so it has to be built after appkey is
            // assigned.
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
        private sealed class fm
        {
            public static readonly fm cf52cbe6f207e0756efe9ee23a02cb935 = new fm();

            public static System.Func<MarketPlace.Calderel.Urun.ParaBirimi, bool> cb1e0e22cdcb90e3a07ac53a54ded489e;

            public static System.Func<MarketPlace.Calderel.Urun.ParaBirimi, bool> c9ededd7d5705e36fb8dc6aaffd18887b;

            internal bool cfda2b245f221ddba89d7f90a71cae7e0(MarketPlace.Calderel.Urun.ParaBirimi p)
            {
                return p.Tanim?.ToUpper() == "TRY";
            }

            internal bool ce4e0e36393d3d5859017b6f2996d47c4(MarketPlace.Calderel.Urun.ParaBirimi p)
            {
                return p.Tanim?.ToUpper() == "TRY";
            }
        }
    }
}
