namespace MarketPlace.Model.Enums
{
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
