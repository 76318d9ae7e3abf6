namespace SoldeVan.BL.AmazonApi
{
    /// <summary>
    /// Books a shipment for an order in a time slot chosen from the slot response.
    /// </summary>
    public class EasyShipCreateRequest
    {
        /// <summary>
        /// Gets or sets the amazonOrderId.
        /// </summary>
        public string amazonOrderId { get; set; }


       

        /// <summary>
        /// Gets or sets the marketplaceId.
        /// </summary>
        public string marketplaceId { get; set; }

       

        /// <summary>
        /// Gets or sets the packageDetails.
        /// </summary>
        public PackageDetails packageDetails { get; set; }

        /// <summary>
        /// Carries only the chosen slot; package size and weight are not part of this request.
        /// </summary>
        public class PackageDetails
        {
            /// <summary>
            /// Gets or sets the packageTimeSlot.
            /// </summary>
            public TimeSlot packageTimeSlot { get; set; }

        }
        /// <summary>
        /// Teslimat zaman aralığı.
        /// </summary>
        public class TimeSlot
        {
            /// <summary>
            /// Gets or sets the slotId.
            /// </summary>
            public string slotId { get; set; }

         
        }

    }

}
