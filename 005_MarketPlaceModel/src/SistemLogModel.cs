using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// One system log row.
    /// </summary>
    public class SistemLogModel
    {
        public DateTime LogDate { get; set; }
    }
}
