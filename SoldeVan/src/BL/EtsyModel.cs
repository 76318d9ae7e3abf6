/*
 * Plain data holders shaped like JSON replies from the Etsy API: a token record, plus wrappers
 * pairing a count with a results list for taxonomy categories, category properties, shipping
 * profiles and shipping carriers. They hold no logic; every property has a public getter and
 * setter so a serializer can fill them by name. Each wrapper nests its own Result class, so the
 * several Result types do not clash.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class ETSYTokenModel
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
        /// <summary>
        /// No other member here sets date, so it stays at DateTime's default until a caller assigns
        /// it.
        /// </summary>
        public DateTime date { get; set; }
        public string refresh_token { get; set; }
    }


    public class EtsyCategoryRespons
    {
        public int count { get; set; }
        public List<Result> results { get; set; }

        public class Child
        {
            public int id { get; set; }
            public int level { get; set; }
            public string name { get; set; }
            public int parent_id { get; set; }
            /// <summary>
            /// Child holds a list of Child, so one Result can carry a category tree of any depth;
            /// code walking it must recurse.
            /// </summary>
            public List<Child> children { get; set; }
            public List<int> full_path_taxonomy_ids { get; set; }
        }

        public class Result
        {
            public int id { get; set; }
            public int level { get; set; }
            public string name { get; set; }
            /// <summary>
            /// Unlike Child.parent_id, this is object rather than int, so it can hold whatever the
            /// reply supplies, null included; cast or convert it before using it as a number.
            /// </summary>
            public object parent_id { get; set; }
            public List<Child> children { get; set; }
            public List<int> full_path_taxonomy_ids { get; set; }
        }
    }

    public class EtsyCategoryAttributesRespons
    {
        public int count { get; set; }
        public List<Result> results { get; set; }

        public class PossibleValue
        {
            public string value_id { get; set; }
            public string name { get; set; }
            /// <summary>
            /// Nullable, so a missing or null scale_id stays null rather than becoming 0.
            /// </summary>
            public int? scale_id { get; set; }
            public List<int> equal_to { get; set; }
        }

        public class Result
        {
            public long property_id { get; set; }
            public string name { get; set; }
            public string display_name { get; set; }
            public List<Scale> scales { get; set; }
            public bool is_required { get; set; }
            public bool supports_attributes { get; set; }
            public bool supports_variations { get; set; }
            public bool is_multivalued { get; set; }
            /// <summary>
            /// Stays null when the reply gives no limit, which differs from an explicit 0.
            /// </summary>
            public int? max_values_allowed { get; set; }
            public List<PossibleValue> possible_values { get; set; }
            /// <summary>
            /// Typed as object, so elements hold whatever the serializer builds for untyped values
            /// and need conversion before use.
            /// </summary>
            public List<object> selected_values { get; set; }
        }

        public class Scale
        {
            public int scale_id { get; set; }
            public string display_name { get; set; }
            public string description { get; set; }
        }
    }


    public class EtsyShipmentsRespons
    {
        public int count { get; set; }
        public List<Result> results { get; set; }

        public class Result
        {
            public long shipping_profile_id { get; set; }
            public string title { get; set; }
            public int user_id { get; set; }
            public int min_processing_days { get; set; }
            public int max_processing_days { get; set; }
            public string processing_days_display_label { get; set; }
            public string origin_country_iso { get; set; }
            public bool is_deleted { get; set; }
            /// <summary>
            /// Like the other object lists here, these entries keep no typed shape; a typed class
            /// would have to replace object to read their fields.
            /// </summary>
            public List<object> shipping_profile_destinations { get; set; }
            public List<object> shipping_profile_upgrades { get; set; }
            public string origin_postal_code { get; set; }
            public string profile_type { get; set; }
            public int domestic_handling_fee { get; set; }
            public int international_handling_fee { get; set; }
        }
    }

    public class EtsyShippingCarrierRespons
    {
        public int count { get; set; }
        public List<Result> results { get; set; }

        public class Result
        {
            public int shipping_carrier_id { get; set; }
            public string name { get; set; }
            public List<object> domestic_classes { get; set; }
            public List<object> international_classes { get; set; }
        }
    }
}
