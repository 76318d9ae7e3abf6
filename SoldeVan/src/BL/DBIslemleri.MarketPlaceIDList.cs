using MarketPlace.Model;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// Imported by the batch check screen with "using static SoldeVan.BL.DBIslemleri.MarketPlaceIDList".
        /// </summary>
        public static class MarketPlaceIDList
        {
            /// <summary>
            /// The platform names written into transfer log rows: each is the string value of the
            /// marketplace's EntegrasyonTipi, as the screen's other branches write it.
            /// </summary>
            public static class MarketPlaceName
            {
                public static readonly string Trendyol = Statik.GetStringValue2(EntegrasyonTipi.Trendyol);
                public static readonly string TryGO = Statik.GetStringValue2(EntegrasyonTipi.TryGO);
                public static readonly string HepsiBurada = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada);
                public static readonly string Vodafone = Statik.GetStringValue2(EntegrasyonTipi.Vodafone);
                public static readonly string Fruugo = Statik.GetStringValue2(EntegrasyonTipi.Fruugo);
                public static readonly string TrendyolIhracat = Statik.GetStringValue2(EntegrasyonTipi.TrendyolIhracat);
            }
        }
    }
}
