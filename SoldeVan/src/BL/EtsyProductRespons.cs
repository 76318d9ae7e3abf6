/*
 * Models a JSON response body read with Newtonsoft.Json, in the same shape as the request. The
 * root holds a list of products, each with an id, a SKU, a deletion flag, offerings and property
 * values. Each offering carries its own id, a quantity, two flags and a Price made of an integer
 * amount, an integer divisor and a currency code. Property values reuse the request's
 * PropertyValue type. Keys missing from the JSON leave their members at defaults: null lists and
 * ids, zero numbers and false flags.
 */
using System.Collections.Generic;

namespace SoldeVan.BL;

public class EtsyProductRespons
{
    #region Alanlar
    /// <summary>
    /// No member here has a JsonProperty attribute. Each property name maps straight to a JSON key,
    /// and null lists follow the serializer's own settings.
    /// </summary>
    private List<Product> produtcsfield;
    private List<long> price_on_propertyfield;
    private List<long> quantity_on_propertyfield;
    private List<long> sku_on_propertyfield; 
    #endregion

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
    public class Offering
    {
        #region Alanlar
        /// <summary>
        /// The id is typed as object so that the JSON value may be either a number or a string.
        /// Newtonsoft.Json stores an integer as a boxed long and a string as a string, so readers
        /// must check the runtime type before using it.
        /// </summary>
        private object offering_idField;
        private int quantityField;
        private bool is_enabledField;
        /// <summary>
        /// A missing key reads as false, the same as an explicit false, so the two cases can't be
        /// told apart.
        /// </summary>
        private bool is_deletedField;
        private Price priceField; 
        #endregion

        public object offering_id
        {
            get
            {
                return offering_idField;
            }
            set
            {
                offering_idField = value;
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

        public bool is_deleted
        {
            get
            {
                return is_deletedField;
            }
            set
            {
                is_deletedField = value;
            }
        }

        public Price price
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
    }


    /// <summary>
    /// Nothing in this file combines amount and divisor into a decimal value; that is left to
    /// callers. A missing divisor reads as 0, and integer division by it throws.
    /// </summary>
    public class Price
    {
        #region Alanlar
        private int amountField;
        private int divisorField;
        private string currency_codeField; 
        #endregion

        public int amount
        {
            get
            {
                return amountField;
            }
            set
            {
                amountField = value;
            }
        }

        public int divisor
        {
            get
            {
                return divisorField;
            }
            set
            {
                divisorField = value;
            }
        }

        public string currency_code
        {
            get
            {
                return currency_codeField;
            }
            set
            {
                currency_codeField = value;
            }
        }
    }

    public class Product
    {
        #region Alanlar
        /// <summary>
        /// The private field's name differs from the product_id key, which is harmless: by default
        /// the serializer uses the public property. This id follows the same long-or-string rule as
        /// offering_id.
        /// </summary>
        private object productidField;
        private string skuField;
        private bool is_deletedField;
        private List<Offering> offeringsField;
        private List<EtsyProductRequest.PropertyValue> property_valuesField; 
        #endregion

        public object product_id
        {
            get
            {
                return productidField;
            }
            set
            {
                productidField = value;
            }
        }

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

        public bool is_deleted
        {
            get
            {
                return is_deletedField;
            }
            set
            {
                is_deletedField = value;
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

        /// <summary>
        /// This member uses the request's nested PropertyValue, so any change to that class changes
        /// what this member can read.
        /// </summary>
        public List<EtsyProductRequest.PropertyValue> property_values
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
    }
}
