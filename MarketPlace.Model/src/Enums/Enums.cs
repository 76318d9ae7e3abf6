namespace MarketPlace.Model.Enums
{
    /// <summary>
    /// Shared values written as Enums.X.Y by files that import this namespace.
    /// </summary>
    public static class Enums
    {
        /// <summary>Filter values of the store's product flags (Aktif, Firsat, Indirimli, Vitrin).</summary>
        public enum Webmenu
        {
            HepsiDahil = -1,
            Aktif = 1
        }

        /// <summary>
        /// Product fields a description can come from, as Statik.GetUrunAciklamasi numbers them:
        /// 8-12 are the descriptions of marketplace groups 1-5.
        /// </summary>
        public enum AliasType
        {
            Aciklama1 = 8,
            Aciklama2 = 9,
            Aciklama3 = 10,
            Aciklama4 = 11,
            Aciklama5 = 12
        }

        /// <summary>Marketplaces by the name the matching tables use.</summary>
        public static class PlatformTipi
        {
            public const EntegrasyonTipi Emag = EntegrasyonTipi.Emag;
        }

        /// <summary>Codes of log entries.</summary>
        public static class LogCodes
        {
            public const string Beymen_OdemeBilgileri = "Beymen_OdemeBilgileri";
            public const string Beymen_KargoTeslimTarihi = "Beymen_KargoTeslimTarihi";
        }
    }

    /// <summary>Status of a marketplace category.</summary>
    public enum StatusType
    {
        ACTIVE
    }

    /// <summary>Order status values sent as the status filter of an order list request.</summary>
    public static class HbPackageStatusConstants
    {
        public const string Cancellation = "Cancellation";
    }

    public static class PttAvmShipmentStatusConstants
    {
        public const string Cancellation = "Cancellation";
    }

    public static class TrendyolGoOrderStatusConstants
    {
        public const string Cancelled = "Cancelled";
    }
}
