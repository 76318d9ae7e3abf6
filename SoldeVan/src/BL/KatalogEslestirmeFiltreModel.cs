/*
 * Holds the criteria for filtering catalog match records: platform type, match id, product card
 * id, product id and barcode, each a plain get/set property.
 */
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public class KatalogEslestirmeFiltreModel
    {
        /// <summary>
        /// Unlike the int ids, which default to 0, the platform type is nullable and stays null
        /// until it is set.
        /// </summary>
        private EntegrasyonTipi? _EntegrasyonTipi;
        private int _EslestirmeID;
        private int _UrunKartiID;
        private int _UrunID;
        private string _Barkod;

        public KatalogEslestirmeFiltreModel() { }

        public EntegrasyonTipi? PlatformTipi { get => _EntegrasyonTipi; set => _EntegrasyonTipi = value; }
        public int EslestirmeID { get => _EslestirmeID; set => _EslestirmeID = value; }
        public int UrunKartiID { get => _UrunKartiID; set => _UrunKartiID = value; }
        public int UrunID { get => _UrunID; set => _UrunID = value; }
        public string Barkod { get => _Barkod; set => _Barkod = value; }
    }
}
