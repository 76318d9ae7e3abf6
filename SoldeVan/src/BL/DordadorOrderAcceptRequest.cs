/*
 * Carries a list of order lines, each pairing an id with an accepted flag.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class DordadorOrderAcceptRequest
    {
        public class OrderLine
        {
            public bool accepted { get; set; }
            public string id { get; set; }
        }

        /// <summary>
        /// Starts null, because nothing here creates the list.
        /// </summary>
        public List<OrderLine> order_lines { get; set; }
    }
}
