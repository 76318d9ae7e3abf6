/*
 * Property-only classes that shape an order listing response. A root wraps a data object, which
 * wraps a list of order records, and each record carries its line items and its billing and
 * shipping addresses. The types only nest; no code here fills or reads them.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HepsiGlobalOrdersRoot
    {
        public HepsiGlobalOrdersData data { get; set; }
    }

    public class HepsiGlobalOrdersData
    {
        public List<HepsiGlobalOrdersDataList> data { get; set; }
    }

    public class HepsiGlobalOrdersDataList
    {
        public int id { get; set; }
        public int company_id { get; set; }
        public int marketplace_id { get; set; }
        public string marketplace_order_id { get; set; }
        public bool is_sync { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// Price, original price and every total below are strings rather than numbers, so any
        /// arithmetic on them needs parsing first.
        /// </summary>
        public string price { get; set; }
        public string original_currency { get; set; }
        public string original_price { get; set; }
        public string customer_id { get; set; }
        public string customer_identity_number { get; set; }
        public string customer_full_name { get; set; }
        /// <summary>
        /// These address ids are non-nullable ints, so an id that was never set reads as zero.
        /// </summary>
        public int customer_shipping_address_id { get; set; }
        public int customer_billing_address_id { get; set; }
        public string customer_tax_number { get; set; }
        public string sub_total { get; set; }
        public string tax_total { get; set; }
        public string shipping_fee_total { get; set; }
        public string customs_fee_total { get; set; }
        public string discount_total { get; set; }
        public string grand_total { get; set; }
        public string order_date { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string deleted_at { get; set; }

        /// <summary>
        /// The address ids above sit beside the full address objects, so the same address can
        /// appear both by id and in full.
        /// </summary>
        public List<HepsiGlobalOrderItems> order_items { get; set; }
        public HepsiGlobalCustomerBilling customer_billing_address { get; set; }
        public HepsiGlobalCustomerShipping customer_shipping_address { get; set; }
    }
}
