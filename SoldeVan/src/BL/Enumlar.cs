using System;
using MarketPlace.Model;
namespace SoldeVan.BL
{
    /// <summary>
    /// Enumerations that the screens import with "using static SoldeVan.BL.Enumlar".
    /// </summary>
    public static class Enumlar
    {
        /// <summary>
        /// Topics of the Amazon buyer-message screen; the member name is what the screen passes to
        /// AmazonApi.CreateMessaging as the message type.
        /// </summary>
        public enum ResultType
        {
            ResultTypeCreateLabel,
            ResultTypeTrackShipment
        }
    }
    /// <summary>
    /// Shortcut enumerations of the Hepsiburada price and order-status jobs (BackgroundWorkers.PlatformPazarama).
    /// Their values exist nowhere in the project: the callers only compare and send them, so the
    /// members carry their names only, and GetEnumValue gives the member's name.
    /// </summary>
    public static class kisayol
    {
        public enum UYgulamadaTanimsizSecenek { sec }
        public enum HBFiyatTurleri { IndirimliFiyat, PiyasaFiyatVarsaOrtalamaFiyat }
        public enum ParaBirimiler { TRY }
        public enum GenelAyarlar { Birlestir }
        public enum PlatformAdi { HepsiBurada }
        public enum siparisDurumu { siparisHazırlaniyor, iptal, iade, hazır }

        /// <summary>The member's StringValue2, else its StringValue, else its name.</summary>
        public static string GetEnumValue(this Enum value) => EnumHelper.GetStringValue2(value);
    }

    /// <summary>
    /// Filters of the product-matching list; the member is what a platform product fetch is
    /// started with (names only, as above).
    /// </summary>
    public static class UrunEslestirmeListesiFilter
    {
        public enum CategoryFilterType { All }
    }

    /// <summary>
    /// Whether a marketplace payment is confirmed now or was already confirmed (Skroutz payment
    /// jobs, BackgroundWorkers.SkroutzEtsyBoyner; names only, as above).
    /// </summary>
    public enum PazaryeriOdemeOnaylaDurumu { Onaylandi, ZatenOnaylanmis }
}
