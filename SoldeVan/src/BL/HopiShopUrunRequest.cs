/*
 * Builds the outgoing product payload. HopiShopUrunRequest wraps a list of
 * HopiShopUrunRequestItems, and each item may hold images, HopiShopUrunRequestChildren variants
 * and HopiShopUrunAttributes key/value pairs. Each child carries its own images and attribute
 * pairs in turn. Properties only store what is assigned. The lowercase, underscore-separated names
 * are kept as written, so renaming one changes the name seen by any name-based serializer.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HopiShopUrunRequest
    {
        /// <summary>
        /// Null until assigned, because the empty constructor creates no list; the same holds for
        /// every list in this file.
        /// </summary>
        private List<HopiShopUrunRequestItems> _items;

        public HopiShopUrunRequest()
        {
        }

        public List<HopiShopUrunRequestItems> items { get => _items; set => _items = value; }
    }

    public class HopiShopUrunRequestItems
    {
        private bool _active;
        private string _merchant_sku;
        private string _type;
        private string _name;
        private bool _in_stock;
        /// <summary>
        /// category_id, tax_class_id and qty are plain ints, so an item left unset reads 0 for each
        /// rather than null.
        /// </summary>
        private int _category_id;
        private int? _manufacturer;
        private string _barcode;
        private List<HopiShopUrunResim> _images;
        private int? _cargo_delivery_time;
        private int? _cargo_company;
        private string _description;
        /// <summary>
        /// Both prices are nullable here, so an item may carry no price; the children use
        /// non-nullable doubles instead.
        /// </summary>
        private double? _price;
        /// <summary>
        /// Spelled discountedPrice, unlike discounted_price on HopiShopUrunRequestChildren, so a
        /// name-based mapping treats the two as different field names.
        /// </summary>
        private double? _discountedPrice;
        private int _tax_class_id;
        private int _qty;
        /// <summary>
        /// Attribute names as plain strings, kept apart from attribute_mapping, whose entries pair
        /// a key with an int value.
        /// </summary>
        private List<string> _configurable_attributes;
        private List<HopiShopUrunRequestChildren> _children;
        private List<HopiShopUrunAttributes> _attribute_mapping;

        public HopiShopUrunRequestItems()
        {
        }

        public bool active { get => _active; set => _active = value; }
        public string merchant_sku { get => _merchant_sku; set => _merchant_sku = value; }
        public string type { get => _type; set => _type = value; }
        public string name { get => _name; set => _name = value; }
        public bool in_stock { get => _in_stock; set => _in_stock = value; }
        public int category_id { get => _category_id; set => _category_id = value; }
        public int? manufacturer { get => _manufacturer; set => _manufacturer = value; }
        public string barcode { get => _barcode; set => _barcode = value; }
        public List<HopiShopUrunResim> images { get => _images; set => _images = value; }
        public int? cargo_delivery_time { get => _cargo_delivery_time; set => _cargo_delivery_time = value; }
        public int? cargo_company { get => _cargo_company; set => _cargo_company = value; }
        public string description { get => _description; set => _description = value; }
        public double? price { get => _price; set => _price = value; }
        public double? discountedPrice { get => _discountedPrice; set => _discountedPrice = value; }
        public int tax_class_id { get => _tax_class_id; set => _tax_class_id = value; }
        public int qty { get => _qty; set => _qty = value; }
        public List<string> configurable_attributes { get => _configurable_attributes; set => _configurable_attributes = value; }
        public List<HopiShopUrunRequestChildren> children { get => _children; set => _children = value; }
        public List<HopiShopUrunAttributes> attribute_mapping { get => _attribute_mapping; set => _attribute_mapping = value; }
    }

    public class HopiShopUrunResim
    {
        /// <summary>
        /// Holds a single image address, so images is a list of these one-string wrappers.
        /// </summary>
        private string _url;

        public HopiShopUrunResim()
        {
        }

        public string url { get => _url; set => _url = value; }
    }

    /// <summary>
    /// A variant under an item. It repeats the item's sku, name, stock, image and cargo fields but
    /// has no category, tax class, manufacturer, description or nested children.
    /// </summary>
    public class HopiShopUrunRequestChildren
    {
        private bool _active;
        private string _merchant_sku;
        private string _type;
        private string _name;
        /// <summary>
        /// Non-nullable, so an unset price or discounted_price reads 0.0 instead of null.
        /// </summary>
        private double _price;
        private double _discounted_price;
        private string _barcode;
        private bool _in_stock;
        private int _qty;
        private List<HopiShopUrunResim> _images;
        private int? _cargo_delivery_time;
        private int? _cargo_company;
        private List<HopiShopUrunAttributes> _attribute_mapping;

        public HopiShopUrunRequestChildren()
        {
        }

        public bool active { get => _active; set => _active = value; }
        public string merchant_sku { get => _merchant_sku; set => _merchant_sku = value; }
        public string type { get => _type; set => _type = value; }
        public string name { get => _name; set => _name = value; }
        public double price { get => _price; set => _price = value; }
        public double discounted_price { get => _discounted_price; set => _discounted_price = value; }
        public string barcode { get => _barcode; set => _barcode = value; }
        public bool in_stock { get => _in_stock; set => _in_stock = value; }
        public int qty { get => _qty; set => _qty = value; }
        public List<HopiShopUrunResim> images { get => _images; set => _images = value; }
        public int? cargo_delivery_time { get => _cargo_delivery_time; set => _cargo_delivery_time = value; }
        public int? cargo_company { get => _cargo_company; set => _cargo_company = value; }
        public List<HopiShopUrunAttributes> attribute_mapping { get => _attribute_mapping; set => _attribute_mapping = value; }
    }

    /// <summary>
    /// One key/value pair; value is an int, so it defaults to 0 and cannot hold text.
    /// </summary>
    public class HopiShopUrunAttributes
    {
        private string _key;
        private int _value;

        public HopiShopUrunAttributes()
        {
        }

        public string key { get => _key; set => _key = value; }
        public int value { get => _value; set => _value = value; }
    }
}
