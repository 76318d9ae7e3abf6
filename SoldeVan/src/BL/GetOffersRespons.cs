/*
 * Holds a list of offer records and a separate total count as plain get/set properties over
 * private fields, with no validation or logic. Nothing here keeps total_count equal to
 * offers.Count, and every reference member stays null until it is assigned.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class GetOffersRespons
    {
        /// <summary>
        /// Each Offer is a flat record. When a value is never set, quantity and offer_id stay 0 and
        /// total_price stays 0.0, so a real zero cannot be told apart from a missing value.
        /// </summary>
        public class Offer
        {
            private bool _active;
            private bool _allowQuoteRequests;
            /// <summary>
            /// description and discount are typed object, so any shape can land here, and callers
            /// must check the runtime type before they use the value.
            /// </summary>
            private object _description;
            private object _discount;
            private int _offerId;
            private string _productBrand;
            private string _productSku;
            private string _productTitle;
            private int _quantity;
            private string _shopSku;
            private string _stateCode;
            private double _totalPrice;
            private string _productDescription;


            public bool active { get => _active; set => _active = value; }
            public bool allow_quote_requests { get => _allowQuoteRequests; set => _allowQuoteRequests = value; }
            public object description { get => _description; set => _description = value; }
            public object discount { get => _discount; set => _discount = value; }
            public int offer_id { get => _offerId; set => _offerId = value; }
            public string product_brand { get => _productBrand; set => _productBrand = value; }
            public string product_sku { get => _productSku; set => _productSku = value; }
            public string product_title { get => _productTitle; set => _productTitle = value; }
            public int quantity { get => _quantity; set => _quantity = value; }
            public string shop_sku { get => _shopSku; set => _shopSku = value; }
            public string state_code { get => _stateCode; set => _stateCode = value; }
            public double total_price { get => _totalPrice; set => _totalPrice = value; }
            public string product_description { get => _productDescription; set => _productDescription = value; }
        }

        /// <summary>
        /// Stays null unless assigned, so check for null before iterating.
        /// </summary>
        private List<Offer> _offers;
        private int _totalCount;

        public List<Offer> offers { get => _offers; set => _offers = value; }
        /// <summary>
        /// A count kept on its own, which is 0 when never set, whatever offers contains.
        /// </summary>
        public int total_count { get => _totalCount; set => _totalCount = value; }
    }


}
