namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// The Sync_Table codes (Kod) under which the stock transfer looks up when each
        /// marketplace's listings or the currency rates were last downloaded.
        /// </summary>
        public static class Value
        {
            public const string BoynerUrunler = "BoynerUrunler";
            public const string CicekSepetiUrunleri = "CicekSepetiUrunleri";
            public const string DordadorTRUrunleri = "DordadorTRUrunleri";
            public const string EmagUrunler = "EmagUrunler";
            public const string EtsyUrunler = "EtsyUrunler";
            public const string FloUrunleri = "FloUrunleri";
            public const string FruugoUrunleri = "FruugoUrunleri";
            public const string HepsiburadaUrunleri = "HepsiburadaUrunleri";
            public const string IdeaSoftUrunler = "IdeaSoftUrunler";
            public const string IdefixUrunleri = "IdefixUrunleri";
            public const string LcWaikikiUrunler = "LcWaikikiUrunler";
            public const string PTTAVMUrunleri = "PTTAVMUrunleri";
            // The currency rates are stamped under this code when they are fetched from the store.
            public static readonly string Para_Birimleri = MarketPlace.Model.C.SyncEnum.ParaBirimi.ToString();
            public const string TrendyolIhracatMerkeziÜrünler = "TrendyolIhracatMerkeziÜrünler";
            public const string TrendyolUrunler = "TrendyolUrunler";
            public const string WalmartUSUrunler = "WalmartUSUrunler";
            public const string ZaraUrunleri = "ZaraUrunleri";
        }

        /// <summary>
        /// The prefix SiparisleriAktar puts before a Trendyol package number in the store's order
        /// number ("TY_" + package); the Trendyol status updates strip it to get the package back.
        /// </summary>
        public const string MarketPlaceSiparisPrefix = "TY_";

        /// <summary>
        /// The source and text of a Result that VaryasyonSec and VaryasyonGuncelle start from.
        /// </summary>
        private static class OzelOlaylar
        {
            public const string BasariliClass = "Statik";
            public const string BasariliText = "Başarılı";
        }

        /// <summary>
        /// Sync_Table codes of the N11 listings.
        /// </summary>
        public static class SyncIslem
        {
            public const string N11Urunler = "N11Urunler";
        }
    }
}
