/*
 * Holds the reply to a product request: a message plus one HopiShopUrunResponseResult per product.
 * Each result gives hopi_sku, merchant_sku, the approval, stock and active flags, and a list of
 * the children's hopi_sku strings. The result list is null unless assigned.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HopiShopUrunResponse
    {
        private string _message;
        private List<HopiShopUrunResponseResult> _result;
        public HopiShopUrunResponse()
        {
        }

        public string message { get => _message; set => _message = value; }
        public List<HopiShopUrunResponseResult> result { get => _result; set => _result = value; }
    }

    public class HopiShopUrunResponseResult
    {
        private string _hopi_sku;
        private string _merchant_sku;
        private bool _approved;
        private bool _in_stock;
        private bool _active;
        private List<string> _children_hopi_sku;
        public HopiShopUrunResponseResult()
        {
        }

        public string hopi_sku { get => _hopi_sku; set => _hopi_sku = value; }
        /// <summary>
        /// Same name and type as merchant_sku on HopiShopUrunRequestItems, so a result can be
        /// matched to a request item by this value.
        /// </summary>
        public string merchant_sku { get => _merchant_sku; set => _merchant_sku = value; }
        public bool approved { get => _approved; set => _approved = value; }
        public bool in_stock { get => _in_stock; set => _in_stock = value; }
        public bool active { get => _active; set => _active = value; }
        public List<string> children_hopi_sku { get => _children_hopi_sku; set => _children_hopi_sku = value; }
    }
}
