using System;

namespace SoldeVan.BL
{
    /// <summary>
    /// One order transfer attempt per platform; Aktarildi is an int, not a bool.
    /// </summary>
    public class SiparisLog
    {
        public SiparisLog() { }
        public string SiparisNo { get; set; }
        public string Platform { get; set; }
        public string HataMesaji { get; set; }
        public DateTime Tarih { get; set; }
        public int Aktarildi { get; set; }
        /// <summary>
        /// Whether the entry was already sent in the lost-orders mail; nothing stores it, so every
        /// entry counts as not sent.
        /// </summary>
        public bool IsExport { get; set; }
    }
}
