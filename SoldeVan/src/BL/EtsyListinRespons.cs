/*
 * Plain data classes hold a count and a list of results, where each result carries a price, an
 * inventory of products with their offerings, and a list of strings. Nesting runs Result →
 * Inventory → Product → Offering → Price, and Result also holds a Price directly. No method
 * validates, converts or fills anything. Every property is a plain get/set over a private field,
 * so the objects hold whatever values are assigned, in any order. Nested classes are referenced
 * both qualified and unqualified, and List is written both fully qualified and through the using
 * directive; each pair names the same type.
 */
using System.Collections.Generic;
namespace SoldeVan.BL { 

public class EtsyListinRespons
{

    /// <summary>
    /// Stored independently of results, so nothing keeps it equal to results.Count.
    /// </summary>
    private int countField;

    /// <summary>
    /// Starts null, as do all list fields here, because none is initialised; readers must check for
    /// null before iterating.
    /// </summary>
    private System.Collections.Generic.List<EtsyListinRespons.Result> resultsField;

    public int count
    {
        get
        {
            return this.countField;
        }
        set
        {
            this.countField = value;
        }
    }

    /// <summary>
    /// The setter stores the given list reference itself, so later changes to that list through
    /// another reference show up here.
    /// </summary>
    public System.Collections.Generic.List<Result> results
    {
        get
        {
            return this.resultsField;
        }
        set
        {
            this.resultsField = value;
        }
    }

    /// <summary>
    /// Wraps only the product list, so a result without inventory leaves the whole chain from here
    /// down to Offering.price null.
    /// </summary>
    public class Inventory
    {

        private System.Collections.Generic.List<EtsyListinRespons.Product> productsField;

        public System.Collections.Generic.List<EtsyListinRespons.Product> products
        {
            get
            {
                return this.productsField;
            }
            set
            {
                this.productsField = value;
            }
        }
    }

    /// <summary>
    /// is_enabled and is_deleted are stored flags only; no code here filters offerings by them.
    /// </summary>
    public class Offering
    {

        private long offering_idField;

        private int quantityField;

        private bool is_enabledField;

        private bool is_deletedField;

        /// <summary>
        /// Same Price type as Result.price, so a price at either level has the same fields.
        /// </summary>
        private Price priceField;

        public long offering_id
        {
            get
            {
                return this.offering_idField;
            }
            set
            {
                this.offering_idField = value;
            }
        }

        public int quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public bool is_enabled
        {
            get
            {
                return this.is_enabledField;
            }
            set
            {
                this.is_enabledField = value;
            }
        }

        public bool is_deleted
        {
            get
            {
                return this.is_deletedField;
            }
            set
            {
                this.is_deletedField = value;
            }
        }

        public Price price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }
    }

    /// <summary>
    /// amount and divisor are kept as two separate integers; this class never combines them, so a
    /// divisor of zero is held without complaint.
    /// </summary>
    public class Price
    {
        private int amountField;

        private int divisorField;

        /// <summary>
        /// Stored as given; no check is made that it is present or well formed.
        /// </summary>
        private string currency_codeField;

        public int amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public int divisor
        {
            get
            {
                return this.divisorField;
            }
            set
            {
                this.divisorField = value;
            }
        }

        public string currency_code
        {
            get
            {
                return this.currency_codeField;
            }
            set
            {
                this.currency_codeField = value;
            }
        }
    }

    /// <summary>
    /// sku is a single string here, separate from Result.skus; nothing keeps the two consistent.
    /// </summary>
    public class Product
    {
        private long product_idField;

        private string skuField;

        private bool is_deletedField;

        private List<EtsyListinRespons.Offering> offeringsField;

        public long product_id
        {
            get
            {
                return this.product_idField;
            }
            set
            {
                this.product_idField = value;
            }
        }

        public string sku
        {
            get
            {
                return this.skuField;
            }
            set
            {
                this.skuField = value;
            }
        }

        public bool is_deleted
        {
            get
            {
                return this.is_deletedField;
            }
            set
            {
                this.is_deletedField = value;
            }
        }

        public List<EtsyListinRespons.Offering> offerings
        {
            get
            {
                return this.offeringsField;
            }
            set
            {
                this.offeringsField = value;
            }
        }
    }

    /// <summary>
    /// quantity here and Offering.quantity are separate fields, and no code sums or reconciles
    /// them.
    /// </summary>
    public class Result
    {
        private long listing_idField;

        private string titleField;

        private int quantityField;

        private EtsyListinRespons.Price priceField;

        private EtsyListinRespons.Inventory inventoryField;

        /// <summary>
        /// Independent of inventory.products, so it may list strings that no product's sku matches,
        /// or be null while products exist.
        /// </summary>
        private System.Collections.Generic.List<string> skusField;

        public long listing_id
        {
            get
            {
                return this.listing_idField;
            }
            set
            {
                this.listing_idField = value;
            }
        }

        public string title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        public int quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public Price price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        public Inventory inventory
        {
            get
            {
                return this.inventoryField;
            }
            set
            {
                this.inventoryField = value;
            }
        }

        public System.Collections.Generic.List<string> skus
        {
            get
            {
                return this.skusField;
            }
            set
            {
                this.skusField = value;
            }
        }
    }
}
}
