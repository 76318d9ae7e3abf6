/*
 * Fills a set of static connection values for a BLUrunAktarim subclass each time an instance is
 * built. The token and merchant id come from the settings returned by Statik.GetAyarlar. Provider,
 * request address and a user-agent are also set, the user-agent formatted with the merchant id.
 * Static properties read and write these values directly.
 */
namespace A
{
    using MarketPlace.Model;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using SoldeVan.BL;

    internal partial class SFUrunAktarim : BLUrunAktarim
    {
        /// <summary>
        /// These backing fields are static, so every instance shares one set of values.
        /// Constructing a new instance overwrites them for all existing ones.
        /// </summary>
        private static string requestAdressValue;
        private static string tokenValue;
        private static int merchantIdValue;
        private static string userAgent;
        private static string providerValue;
        /// <summary>
        /// This initializer runs before the constructor body, so the settings are already loaded
        /// when SFToken and SFMerchantID are read.
        /// </summary>
        private BLAyar ayarlar = Statik.GetAyarlar();

        public SFUrunAktarim()
        {
            token = this.ayarlar.SFToken;
            // merchantId must be set before the user-agent is built below, because string.Format
            // reads it through the static property.
            merchantId = this.ayarlar.SFMerchantID;
            Provider = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(153674);
            RequestAdress = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363409);
            // merchantId is passed as format argument 0; a placeholder index above 0 makes
            // string.Format throw FormatException.
            UserAgentValue = string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81206), merchantId);
        }

        /// <summary>
        /// These setters store any value, null included, with no check, and the change is seen by
        /// every instance.
        /// </summary>
        public static string RequestAdress
        {
            get
            {
                return requestAdressValue;
            }
            set
            {
                requestAdressValue = value;
            }
        }

        public static string token
        {
            get
            {
                return tokenValue;
            }
            set
            {
                tokenValue = value;
            }
        }

        /// <summary>
        /// This reads 0 until the first instance is constructed.
        /// </summary>
        public static int merchantId
        {
            get
            {
                return merchantIdValue;
            }
            set
            {
                merchantIdValue = value;
            }
        }

        public static string UserAgentValue
        {
            get
            {
                return userAgent;
            }
            set
            {
                userAgent = value;
            }
        }

        public static string Provider
        {
            get
            {
                return providerValue;
            }
            set
            {
                providerValue = value;
            }
        }
    }
}
