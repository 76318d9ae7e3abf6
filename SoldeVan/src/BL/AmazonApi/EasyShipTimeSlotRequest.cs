namespace SoldeVan.BL.AmazonApi
{
    /// <summary>
    /// Request for available pickup slots for one order, sent with package size and weight.
    /// </summary>
    public class EasyShipTimeSlotRequest
    {
        /// <summary>
        /// Gets or sets the marketplaceId.
        /// </summary>
        public string marketplaceId { get; set; }

      

        /// <summary>
        /// Gets or sets the amazonOrderId.
        /// </summary>
        public string amazonOrderId { get; set; }

       

        /// <summary>
        /// Gets or sets the packageDimensions.
        /// </summary>
        public AmazonDimensions packageDimensions { get; set; }


       


        /// <summary>
        /// Gets or sets the packageWeight.
        /// </summary>
        public AmazonWeight packageWeight { get; set; }

     

        //Boyutlar
        public class AmazonDimensions
        {
            /// <summary>
            /// Gets or sets the length.
            /// </summary>
            public double length { get; set; } = 1;

           

            /// <summary>
            /// Gets or sets the width.
            /// </summary>
            public double width { get; set; } = 1;

         
            /// <summary>
            /// Gets or sets the height.
            /// </summary>
            public double height { get; set; } = 1;

          

            /// <summary>
            /// Gets or sets the unit.
            /// </summary>
            public string unit { get; set; } = "CENTIMETERS";

           
        }

       // Ağırlık
        public class AmazonWeight
        {
            /// <summary>
            /// Gets or sets the value.
            /// </summary>
            public double value { get; set; } = 11;

           

            /// <summary>
            /// Gets or sets the unit.
            /// </summary>
            public string unit { get; set; } = "KILOGRAMS";

        }

    }

}
