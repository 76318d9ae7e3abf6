/*
 * Plain data record for one transfer outcome. It holds item identifiers, a success flag with error
 * code and message, the request XML, barcode, time and AktarimTip.
 */
using System;

namespace SoldeVan.BL
{
    public class BLSonuc
    {
        public BLSonuc() { }
        public int VaryasyonID { get; set; }
        public int UrunKartID { get; set; }
        public long OmniUrunID { get; set; }
        public string EslestirmeTanim { get; set; }
        /// <summary>
        /// Defaults to false, so a result counts as failed until it is set.
        /// </summary>
        public bool Basarili { get; set; }
        public string HataKodu { get; set; }
        public string HataMesaji { get; set; }
        public DateTime Tarih { get; set; }
        public string RequestXml { get; set; }
        public string Barkod { get; set; }
        public MarketPlace.Model.AktarimTip AktarimTip { get; set; }
    }
}
