/*
 * Copies Pazarama client credentials from the application settings into static fields shared by
 * all instances, alongside a static carrier list and two static text values.
 */
using System.Text.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using MarketPlace.Model;
using SoldeVan;

namespace SoldeVan.BL
{
    public partial class Pazarama : BLUrunAktarim
    {
        private static string clientIdValue;
        private static string clientSecretValue;
        /// <summary>
        /// Field initializers run before the constructor body, so the settings are loaded before
        /// the constructor reads them.
        /// </summary>
        private BLAyar ayarlar = Statik.GetAyarlar();

        public Pazarama()
        {
            // ClientID and ClientSecret are static, so each new instance overwrites the
            // credentials every other instance sees.
            ClientID = ayarlar.PazaramaAyar.ClientID;
            ClientSecret = ayarlar.PazaramaAyar.ClientSecret;
        }
        
        private static readonly string protectedText1 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(345971);
        private static readonly string protectedText2 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(346044);

        /// <summary>
        /// Shared across instances and empty at start; nothing here fills it.
        /// </summary>
        private static List<OmniKargoFirmaModel> omniKargoFirmalari = new List<OmniKargoFirmaModel>();
        
        // The settings and the cached carrier list under the names the order calls use.
        private BLAyar _BLAyar => ayarlar;
        private static List<OmniKargoFirmaModel> _KargoFirma => omniKargoFirmalari;

        private static string ClientID
        {
            get { return clientIdValue; }
            set { clientIdValue = value; }
        }
        private static string ClientSecret
        {
            get { return clientSecretValue; }
            set { clientSecretValue = value; }
        }
    }
}
