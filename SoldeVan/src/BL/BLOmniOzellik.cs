/*
 * Pairs an attribute ID and value with an attribute-type ID and value, tagged by integration type.
 */
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public class BLOmniOzellik
    {
        public EntegrasyonTipi OmniTip { get; set; }
        public string OmniOzellikID { get; set; }
        public string OmniOzellikDeger { get; set; }
        public string OmniOzellikTipID { get; set; }
        public string OmniOzellikTipDeger { get; set; }
    }
}
