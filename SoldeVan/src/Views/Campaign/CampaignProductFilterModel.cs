using MarketPlace.Calderel;
using System.Collections.Generic;

namespace SoldeVan.Views.Campaign
{
    /// <summary>
    /// Kampanya için ürün listeleme filtreleme modeli
    /// </summary>
    public class CampaignProductFilterModel
    {
        /// <summary>
        /// Both lists start as null because the constructor leaves them unset, so callers must
        /// assign them before reading.
        /// </summary>
        private List<string> _stockCodeList;

        public CampaignProductFilterModel()
        {

        }

        /// <summary>
        /// Stok kodları listesi
        /// </summary>
        public List<string> StockCodeList
        {
            get { return _stockCodeList; }
            set { _stockCodeList = value; }
        }
        /// <summary>
        /// The setter stores the caller's list reference itself, so later changes to that list show
        /// through this property.
        /// </summary>
        private List<int> _CategoriId;
        /// <summary>
        /// Kategori id listesi
        /// </summary>
        public List<int> CategoriId
        {
            get { return _CategoriId; }
            set { _CategoriId = value; }
        }
    }
}
