using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// Progress of a product transfer, shown in the status label.
    /// </summary>
    public class ProductStatusReport
    {
        public int DoPercent { get; set; }
        public string DoProccess { get; set; }
        public string DoTotalCount { get; set; }
        public EntegrasyonTipi Platform { get; set; }
    }
}
