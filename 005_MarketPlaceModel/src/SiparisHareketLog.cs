using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// One order action log row.
    /// </summary>
    public class SiparisHareketLog
    {
        public IslemTipi IslemTipi { get; set; }
        public EntegrasyonTipi PlatformTipi { get; set; }
        public string RabbitData { get; set; }
    }

    /// <summary>
    /// Filter of the order action log list.
    /// </summary>
    public class SiparisHareketLogFilter
    {
        public DateTime BaslangicTarih { get; set; }
        public DateTime BitisTarih { get; set; }
    }
}
