namespace MarketPlace.Model
{
    /// <summary>
    /// Trendyol's shipment package statuses, as its order API writes them (package.status).
    /// </summary>
    public static class Packages
    {
        public const string Created = "Created";
        public const string Shipped = "Shipped";
        public const string Delivered = "Delivered";
        public const string UnDelivered = "UnDelivered";
    }
}
