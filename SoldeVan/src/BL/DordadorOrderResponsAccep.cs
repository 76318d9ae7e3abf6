/*
 * Plain data classes for deserializing the order list JSON: each property is named exactly like
 * its key so name-based binding fills it, and nested classes mirror the JSON nesting from orders
 * down to order lines and addresses. No member has logic, so anything binding leaves unset keeps
 * its default: null for text, objects and lists, 0 for numbers.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// The marketplace's order list, as Dordador's order calls, the order workers and the shipping
    /// screen read it. Property names are the JSON keys.
    /// </summary>
    public class DordadorOrderResponsAccep
    {
        public class Address
        {
            public string firstname { get; set; }
            public string lastname { get; set; }
            public string company { get; set; }
            public string street_1 { get; set; }
            public string city { get; set; }
            public string state { get; set; }
            public string zip_code { get; set; }
            public string phone { get; set; }
        }

        public class Organization
        {
            public string identification_number { get; set; }
        }

        public class Customer
        {
            public string firstname { get; set; }
            public string lastname { get; set; }
            public Address billing_address { get; set; }
            public Address shipping_address { get; set; }
            /// <summary>
            /// organization holds only an identification number and is null when the key is absent,
            /// so readers must check it before use.
            /// </summary>
            public Organization organization { get; set; }
        }

        public class AdditionalField
        {
            public string code { get; set; }
            public string value { get; set; }
        }

        public class OrderLine
        {
            public string order_line_id { get; set; }
            public string offer_sku { get; set; }
            public string product_title { get; set; }
            public int quantity { get; set; }
            public double price_unit { get; set; }
        }

        public class Order
        {
            public string order_id { get; set; }
            public string code { get; set; }
            public string order_state { get; set; }
            /// <summary>
            /// A non-nullable DateTime: if the key is missing it stays DateTime.MinValue rather
            /// than null.
            /// </summary>
            public DateTime created_date { get; set; }
            public string customer_notification_email { get; set; }
            public Customer customer { get; set; }
            /// <summary>
            /// Extra fields arrive as code and value pairs, so a reader finds one by matching its
            /// code; the list is null when the key is absent.
            /// </summary>
            public List<AdditionalField> order_additional_fields { get; set; }
            public string shipping_company { get; set; }
            public double shipping_price { get; set; }
            public string shipping_tracking { get; set; }
            public List<OrderLine> order_lines { get; set; }
        }

        public List<Order> orders { get; set; }
        /// <summary>
        /// total_count is read from its own key and is not computed from orders, so the two need
        /// not agree.
        /// </summary>
        public int total_count { get; set; }
    }

    /// <summary>The same order list, as the order import reads it.</summary>
    public class DordadorOrderRespons : DordadorOrderResponsAccep { }
}
