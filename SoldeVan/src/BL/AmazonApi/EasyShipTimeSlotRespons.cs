using System;
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    /// <summary>
    /// Slots offered for one order; a slotId from here goes into the shipment creation request.
    /// </summary>
    public class EasyShipTimeSlotRespons
    {
    
        /// <summary>
        /// Gets or sets the amazonOrderId.
        /// </summary>
        public string amazonOrderId { get; set; }




        /// <summary>
        /// Gets or sets the timeSlots.
        /// </summary>
        public List<TimeSlot> timeSlots { get; set; }

      
        /// <summary>
        /// One pickup window; startTime and endTime are deserialized without any time zone
        /// conversion here.
        /// </summary>
        public class TimeSlot
        {
            /// <summary>
            /// Gets or sets the handoverMethod.
            /// </summary>
            public string handoverMethod { get; set; }

        

            /// <summary>
            /// Gets or sets the slotId.
            /// </summary>
            public string slotId { get; set; }

          

            /// <summary>
            /// Gets or sets the startTime.
            /// </summary>
            public DateTime startTime { get; set; }

            /// <summary>
            /// Gets or sets the endTime.
            /// </summary>
            public DateTime endTime { get; set; }

         
        }

    }
}
