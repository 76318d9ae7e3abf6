/*
 * Serves the program's localized texts. Each property looks up the key that matches its own name
 * in the embedded resource set through one shared ResourceManager, passing the shared culture
 * override. A null override makes the lookup use the thread's current UI culture. When the chosen
 * culture lacks a key, the lookup falls back to parent cultures and then to the neutral resources.
 * A key missing from all of them yields null. Renaming a property leaves its lookup intact,
 * because the key is a separate string literal. Renaming the key in the .resx without changing
 * that literal makes the property return null.
 */
using System.Globalization;
using System.Resources;

namespace SoldeVan.Properties
{
    /// <summary>
    /// The program's string resources (Resources.resx beside this file), read the way the
    /// resource designer generates it. The texts were written from the keys and the screens that
    /// show them; ClientId and RedirectUrl are the program's own Etsy app registration, which no
    /// file holds, and stay empty.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Holds the manager that every property reads through. It stays null until the first read
        /// of ResourceManager and is reused after that.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Holds the culture that every property passes to GetString. Because it is static, one
        /// assignment to Culture changes the language of all later reads, on every thread.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must equal the manifest name of the embedded .resources file,
                    // which is the namespace plus the file name. If the two differ, the first
                    // GetString call throws MissingManifestResourceException instead of returning
                    // null.
                    resourceMan = new ResourceManager("SoldeVan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this to a specific culture pins every text to that culture regardless of the
        /// thread's UI culture. Setting it back to null restores the thread-based choice.
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Access_Token_Url
        {
            // Like every getter below, this does a fresh lookup on each read, so a change to
            // Culture takes effect at the next read. GetString throws InvalidOperationException if
            // the stored value under the key is not a string.
            get { return ResourceManager.GetString("Access_Token_Url", resourceCulture); }
        }

        internal static string Auth_Endpoint
        {
            get { return ResourceManager.GetString("Auth_Endpoint", resourceCulture); }
        }

        internal static string Baslatilmistir
        {
            get { return ResourceManager.GetString("Baslatilmistir", resourceCulture); }
        }

        internal static string ButtonSave
        {
            get { return ResourceManager.GetString("ButtonSave", resourceCulture); }
        }

        internal static string ButtonSaveDisable
        {
            get { return ResourceManager.GetString("ButtonSaveDisable", resourceCulture); }
        }

        internal static string ButtonSaveProgress
        {
            get { return ResourceManager.GetString("ButtonSaveProgress", resourceCulture); }
        }

        internal static string Calisiliyor
        {
            get { return ResourceManager.GetString("Calisiliyor", resourceCulture); }
        }

        /// <summary>
        /// The value is read as-is, and callers get whatever the resource holds for the current
        /// culture, including an empty text.
        /// </summary>
        internal static string ClientId
        {
            get { return ResourceManager.GetString("ClientId", resourceCulture); }
        }

        internal static string DefaultCaption
        {
            get { return ResourceManager.GetString("DefaultCaption", resourceCulture); }
        }

        internal static string ErrorCaption
        {
            get { return ResourceManager.GetString("ErrorCaption", resourceCulture); }
        }

        internal static string ErrorMessageEtsyAuth
        {
            get { return ResourceManager.GetString("ErrorMessageEtsyAuth", resourceCulture); }
        }

        internal static string ErrorMessageEtsyLanguage
        {
            get { return ResourceManager.GetString("ErrorMessageEtsyLanguage", resourceCulture); }
        }

        internal static string ErrorMessageEtsySellerId
        {
            get { return ResourceManager.GetString("ErrorMessageEtsySellerId", resourceCulture); }
        }

        internal static string ErrorMessageLicence
        {
            get { return ResourceManager.GetString("ErrorMessageLicence", resourceCulture); }
        }

        internal static string EtsyAuthErrorMessage
        {
            get { return ResourceManager.GetString("EtsyAuthErrorMessage", resourceCulture); }
        }

        internal static string EtsyAuthSucceedMessage
        {
            get { return ResourceManager.GetString("EtsyAuthSucceedMessage", resourceCulture); }
        }

        internal static string EventAutoWarningMessage
        {
            get { return ResourceManager.GetString("EventAutoWarningMessage", resourceCulture); }
        }

        internal static string EventInformationMessage
        {
            get { return ResourceManager.GetString("EventInformationMessage", resourceCulture); }
        }

        internal static string EventOtomatikBusyWarning
        {
            get { return ResourceManager.GetString("EventOtomatikBusyWarning", resourceCulture); }
        }

        internal static string EventReAuthButton
        {
            get { return ResourceManager.GetString("EventReAuthButton", resourceCulture); }
        }

        internal static string EventWarning
        {
            get { return ResourceManager.GetString("EventWarning", resourceCulture); }
        }

        internal static string KategoriEslestir_EntegrasyonTipiniSec
        {
            get { return ResourceManager.GetString("KategoriEslestir_EntegrasyonTipiniSec", resourceCulture); }
        }

        internal static string Label_Bekleyin
        {
            get { return ResourceManager.GetString("Label_Bekleyin", resourceCulture); }
        }

        internal static string RedirectUrl
        {
            get { return ResourceManager.GetString("RedirectUrl", resourceCulture); }
        }

        internal static string SiparisRed
        {
            get { return ResourceManager.GetString("SiparisRed", resourceCulture); }
        }

        internal static string Trendyol_worker_Baslatilmistir_karmasik_urunler
        {
            get { return ResourceManager.GetString("Trendyol_worker_Baslatilmistir_karmasik_urunler", resourceCulture); }
        }

        internal static string Uyari
        {
            get { return ResourceManager.GetString("Uyari", resourceCulture); }
        }

        internal static string cmb_List_Option
        {
            get { return ResourceManager.GetString("cmb_List_Option", resourceCulture); }
        }

        internal static string cmb_default
        {
            get { return ResourceManager.GetString("cmb_default", resourceCulture); }
        }

        internal static string cmb_default_value
        {
            get { return ResourceManager.GetString("cmb_default_value", resourceCulture); }
        }

        /// <summary>
        /// The cmb_param_sf1 to cmb_param_sf9 series is nine independent keys, each read on its
        /// own. Adding a tenth entry needs both a resource key and a matching property.
        /// </summary>
        internal static string cmb_param_sf1
        {
            get { return ResourceManager.GetString("cmb_param_sf1", resourceCulture); }
        }

        internal static string cmb_param_sf2
        {
            get { return ResourceManager.GetString("cmb_param_sf2", resourceCulture); }
        }

        internal static string cmb_param_sf3
        {
            get { return ResourceManager.GetString("cmb_param_sf3", resourceCulture); }
        }

        internal static string cmb_param_sf4
        {
            get { return ResourceManager.GetString("cmb_param_sf4", resourceCulture); }
        }

        internal static string cmb_param_sf5
        {
            get { return ResourceManager.GetString("cmb_param_sf5", resourceCulture); }
        }

        internal static string cmb_param_sf6
        {
            get { return ResourceManager.GetString("cmb_param_sf6", resourceCulture); }
        }

        internal static string cmb_param_sf7
        {
            get { return ResourceManager.GetString("cmb_param_sf7", resourceCulture); }
        }

        internal static string cmb_param_sf8
        {
            get { return ResourceManager.GetString("cmb_param_sf8", resourceCulture); }
        }

        internal static string cmb_param_sf9
        {
            get { return ResourceManager.GetString("cmb_param_sf9", resourceCulture); }
        }

        /// <summary>
        /// The lookup is case-sensitive by default, so this lower-case key must match the .resx
        /// entry exactly.
        /// </summary>
        internal static string ozelalan
        {
            get { return ResourceManager.GetString("ozelalan", resourceCulture); }
        }
    }
}
