/*
 * Shapes an order-listing response as plain property bags. The outer object holds a count and a
 * list of Result receipts. Each Result nests money objects, shipments and transactions, and each
 * Transaction nests its own price and shipping cost. No type has behaviour or validation, so
 * whatever fills them sets each property by its snake_case name. Any property left unset keeps its
 * default: null for strings, lists, nested objects and nullable longs, zero for ints and false for
 * bools.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class EtsyOrderRespons
    {

        /// <summary>
        /// Each money type keeps amount and divisor as separate integers next to a currency code,
        /// and nothing here combines them, so callers apply the divisor themselves.
        /// </summary>
        public class DiscountAmt
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class GiftWrapPrice
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class Grandtotal
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class Price
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        /// <summary>
        /// One receipt, with address parts stored flat beside formatted_address, a separate string
        /// that nothing here keeps in step with them.
        /// </summary>
        public class Result
        {
            /// <summary>
            /// Nullable, so a receipt without an id stays null instead of reading as zero.
            /// </summary>
            public long? receipt_id { get; set; }
            public int receipt_type { get; set; }
            public int seller_user_id { get; set; }
            public string seller_email { get; set; }
            public string buyer_email { get; set; }
            public string name { get; set; }
            public string first_line { get; set; }
            public string second_line { get; set; }
            public string city { get; set; }
            public string state { get; set; }
            public string zip { get; set; }
            public string status { get; set; }
            public string formatted_address { get; set; }
            public string country_iso { get; set; }
            public string payment_email { get; set; }
            /// <summary>
            /// Two separately bound timestamp fields; either, both or neither may be set, and each
            /// stays null when absent.
            /// </summary>
            public long? create_timestamp { get; set; }
            public long? created_timestamp { get; set; }
            public bool is_gift { get; set; }
            public string gift_message { get; set; }
            /// <summary>
            /// Each nested total is its own class with the same three members, though
            /// TotalShippingCost holds amount as a double, so values can't be assigned across these
            /// types without copying fields.
            /// </summary>
            public Grandtotal grandtotal { get; set; }
            public Subtotal subtotal { get; set; }
            public TotalPrice total_price { get; set; }
            public TotalShippingCost total_shipping_cost { get; set; }
            public TotalTaxCost total_tax_cost { get; set; }
            public TotalVatCost total_vat_cost { get; set; }
            public DiscountAmt discount_amt { get; set; }
            public GiftWrapPrice gift_wrap_price { get; set; }
            /// <summary>
            /// Both lists stay null, not empty, when never assigned, so check for null before
            /// iterating.
            /// </summary>
            public List<Shipment> shipments { get; set; }
            public List<Transaction> transactions { get; set; }
        }

        public class Shipment
        {
            /// <summary>
            /// Nullable like receipt_id, while the notification timestamp below is a plain int that
            /// reads zero when unset.
            /// </summary>
            public long? receipt_shipping_id { get; set; }
            public int shipment_notification_timestamp { get; set; }
            public string carrier_name { get; set; }
            public string tracking_code { get; set; }
        }

        public class ShippingCost
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class Subtotal
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class TotalPrice
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class TotalShippingCost
        {
            public double amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class TotalTaxCost
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        public class TotalVatCost
        {
            public int amount { get; set; }
            public int divisor { get; set; }
            public string currency_code { get; set; }
        }

        /// <summary>
        /// Line item whose Price and ShippingCost are distinct objects from the receipt-level
        /// totals and are not summed into them by any code here.
        /// </summary>
        public class Transaction
        {
            public long transaction_id { get; set; }
            public string title { get; set; }
            public string description { get; set; }
            public int quantity { get; set; }
            public int listing_id { get; set; }
            public string transaction_type { get; set; }
            public string sku { get; set; }
            public Price price { get; set; }
            public ShippingCost shipping_cost { get; set; }
        }
        /// <summary>
        /// Set independently of results, so it can differ from results.Count and should not stand
        /// in for it.
        /// </summary>
        public int count { get; set; }
        public List<Result> results { get; set; }
    }
}
