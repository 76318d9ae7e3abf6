/*
 * Models a JSON request body for Newtonsoft.Json. The root holds a list of products, each with a
 * SKU string, a list of property values and a list of offerings. The root also holds three
 * optional lists of property ids. Every member is a plain field-backed property with no checks, so
 * callers build the object graph and pass it to the serializer. Only members marked with
 * DefaultValueHandling.Ignore leave the output when null; every other member is written even at
 * its default.
 */
using System.Collections.Generic;

namespace SoldeVan.BL;

public class EtsyProductRequest
{
        #region Alanlar
        /// <summary>
        /// Inside this class, Product and Offering resolve to the nested types declared below, not
        /// to any outer types with the same names.
        /// </summary>
        private List<Product> produtcsfield;
        private List<long> price_on_propertyfield;
        private List<long> quantity_on_propertyfield;
        private List<long> sku_on_propertyfield; 
        #endregion

        /// <summary>
        /// This property has no JsonProperty attribute. A null list therefore follows the
        /// serializer's own null settings rather than being dropped like the three lists below.
        /// </summary>
        public List<Product> products
        {
            get
            {
                return produtcsfield;
            }
            set
            {
                produtcsfield = value;
            }
        }

        /// <summary>
        /// DefaultValueHandling.Ignore drops the key when the list is null, its default. For
        /// example, leaving price_on_property unset writes no price_on_property key at all. An
        /// empty list is not the default, so it is still written as [].
        /// </summary>
        [Newtonsoft.Json.JsonProperty("price_on_property",DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Ignore)]
        public List<long> price_on_property
        {
            get
            {
                return price_on_propertyfield;
            }
            set
            {
                price_on_propertyfield = value;
            }
        }


        [Newtonsoft.Json.JsonProperty("quantity_on_property",DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Ignore)]
        public List<long> quantity_on_property
        {
            get
            {
                return quantity_on_propertyfield;
            }
            set
            {
                quantity_on_propertyfield = value;
            }
        }

        /// <summary>
        /// The quantity_on_property and sku_on_property lists follow the same rule as
        /// price_on_property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("sku_on_property",DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Ignore)]
        public List<long> sku_on_property
        {
            get
            {
                return sku_on_propertyfield;
            }
            set
            {
                sku_on_propertyfield = value;
            }
        }
        /// <summary>
        /// None of this offering's members carry the Ignore setting. An offering left unset still
        /// serializes with price 0, quantity 0 and is_enabled false.
        /// </summary>
        public class Offering
        {
            #region Alanlar
            private double priceField;
            private int quantityField;
            private bool is_enabledField; 
            #endregion

            /// <summary>
            /// The price is held as a double and written as a decimal JSON number. The response
            /// models price as an integer amount with a divisor, and nothing here converts between
            /// the two forms.
            /// </summary>
            public double price
            {
                get
                {
                    return priceField;
                }
                set
                {
                    priceField = value;
                }
            }

            public int quantity
            {
                get
                {
                    return quantityField;
                }
                set
                {
                    quantityField = value;
                }
            }

            public bool is_enabled
            {
                get
                {
                    return is_enabledField;
                }
                set
                {
                    is_enabledField = value;
                }
            }
        }


        /// <summary>
        /// Only property_values is dropped when null. A null sku or offerings list is still
        /// written.
        /// </summary>
        public class Product
        {
            #region  Alanlar
            private string skuField;
            private List<PropertyValue> property_valuesField;
            private List<Offering> offeringsField; 
            #endregion

            public string sku
            {
                get
                {
                    return skuField;
                }
                set
                {
                    skuField = value;
                }
            }

            [Newtonsoft.Json.JsonProperty("property_values",DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Ignore)]
            public List<PropertyValue> property_values
            {
                get
                {
                    return property_valuesField;
                }
                set
                {
                    property_valuesField = value;
                }
            }

            public List<Offering> offerings
            {
                get
                {
                    return offeringsField;
                }
                set
                {
                    offeringsField = value;
                }
            }
        }

        /// <summary>
        /// EtsyProductRespons.Product also declares its property_values with this type. Renaming or
        /// adding a member here changes how responses deserialize too. value_ids and values are
        /// separate lists, and this class does not keep them the same length or order.
        /// </summary>
        public class PropertyValue
        {
            #region
            private long property_idField;
            private string property_nameField;
            private List<long> value_idsField;
            private List<string> valuesField;
            #endregion

            public long property_id
            {
                get
                {
                    return property_idField;
                }
                set
                {
                    property_idField = value;
                }
            }

            public string property_name
            {
                get
                {
                    return property_nameField;
                }
                set
                {
                    property_nameField = value;
                }
            }

            public List<long> value_ids
            {
                get
                {
                    return value_idsField;
                }
                set
                {
                    value_idsField = value;
                }
            }

            public List<string> values
            {
                get
                {
                    return valuesField;
                }
                set
                {
                    valuesField = value;
                }
            }
        }
    }
