/*
 * Declares plain data classes nested in the partial SFUrunAktarim class. They cover orders with a
 * paged wrapper, products under a root holding SFProduct items, and a second root holding
 * ProductCreateItem items. Most classes are backing fields exposed through get/set properties with
 * no validation or logic, so values come back exactly as stored. Data nests downward: a root or
 * page holds a list of items, and each product item holds lists of images, options or attributes.
 * No type here calls another or keeps shared state, so callers build the object graph themselves
 * and must assign any list that starts null before adding to it.
 */
using MarketPlace.Calderel;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace A
{
    partial class SFUrunAktarim : SoldeVan.BL.BLUrunAktarim
    {
        public partial class SFOrderModels
        {
            /// <summary>
            /// One order with its address, invoice, totals, tracking fields and lines. There is no
            /// constructor that fills anything, so every field keeps its default (null or zero)
            /// until its setter runs.
            /// </summary>
            public class SFOrderModel
            {
                private ShippingAddress _shippingAddress;
                private CommercialInvoice _commercialInvoice;
                /// <summary>
                /// A plain int, not nullable, so an order whose id was never set reads as 0 and
                /// cannot be told apart from a real id of 0.
                /// </summary>
                private int _orderId;
                /// <summary>
                /// The discount and the price are independent doubles, and nothing derives one from
                /// the other or from the lines. Setting price 100 and discount 150 stores exactly
                /// those values, with no check that the discount fits the price.
                /// </summary>
                private double _totalDiscount;
                /// <summary>
                /// As a double, a total built from sums can carry binary rounding: 0.1 + 0.2 yields
                /// 0.30000000000000004, so exact equality checks on money values can fail.
                /// </summary>
                private double _totalPrice;
                private string _customerPhone;
                private string _trackingNumber;
                private string _trackingLink;
                private string _shippingCompany;
                private string _customerEmail;
                /// <summary>
                /// The date is held as a string with no parsing, so its format is whatever the
                /// setter received; sorting or comparing dates needs a parse step first.
                /// </summary>
                private string _orderDate;
                /// <summary>
                /// Status is free text rather than an enum, so any string, including null or an
                /// unexpected spelling, is accepted.
                /// </summary>
                private string _packageStatus;
                /// <summary>
                /// Null until assigned; calling lines.Add on a fresh order throws
                /// NullReferenceException, so the list must be set first.
                /// </summary>
                private List<OrderLine> _lines;

                
                /// <summary>
                /// These accessors are pure pass-through, with no checks, conversion or change
                /// notification, so null is stored and returned like any other value.
                /// </summary>
                public ShippingAddress shippingAddress
                {
                    get { return _shippingAddress; }
                    set { _shippingAddress = value; }
                }

                
                public CommercialInvoice commercialInvoice
                {
                    get { return _commercialInvoice; }
                    set { _commercialInvoice = value; }
                }

                
                public int orderId
                {
                    get { return _orderId; }
                    set { _orderId = value; }
                }

                
                public double totalDiscount
                {
                    get { return _totalDiscount; }
                    set { _totalDiscount = value; }
                }

                
                public double totalPrice
                {
                    get { return _totalPrice; }
                    set { _totalPrice = value; }
                }

                
                public string customerPhone
                {
                    get { return _customerPhone; }
                    set { _customerPhone = value; }
                }

                
                public string trackingNumber
                {
                    get { return _trackingNumber; }
                    set { _trackingNumber = value; }
                }

                
                public string trackingLink
                {
                    get { return _trackingLink; }
                    set { _trackingLink = value; }
                }

                
                public string shippingCompany
                {
                    get { return _shippingCompany; }
                    set { _shippingCompany = value; }
                }

                
                public string customerEmail
                {
                    get { return _customerEmail; }
                    set { _customerEmail = value; }
                }

                
                public string orderDate
                {
                    get { return _orderDate; }
                    set { _orderDate = value; }
                }

                
                public string packageStatus
                {
                    get { return _packageStatus; }
                    set { _packageStatus = value; }
                }

                
                /// <summary>
                /// The setter stores the caller's list reference itself, so later changes to that
                /// list through either reference are seen by both.
                /// </summary>
                public List<OrderLine> lines
                {
                    get { return _lines; }
                    set { _lines = value; }
                }
            }

            /// <summary>
            /// Holds one page of orders, with items as that page's orders and page as its number.
            /// Unset, items is null and page is 0, so readers should test items for null before
            /// iterating.
            /// </summary>
            public class SFOrderModel2
            {
                private List<SFOrderModel> _items;
                private int _page;

                
                public List<SFOrderModel> items
                {
                    get { return _items; }
                    set { _items = value; }
                }

                
                public int page
                {
                    get { return _page; }
                    set { _page = value; }
                }
            }
        }

        /// <summary>
        /// A single image reference. The url string is kept exactly as given, with no check that it
        /// is a well-formed address, and null is allowed.
        /// </summary>
        public class ProductImage
        {

            private string _url;

            /// <summary>
            /// Leaves url null; nothing else is set here.
            /// </summary>
            public ProductImage() {
            }

            
            public string url
            {
                get
                {
                    return _url;
                }
                set {
                    _url = value;
                }
            }
        }

        /// <summary>
        /// One option entry carrying its own id, name, stock code, barcode and quantity, separate
        /// from the product-level values of the same names.
        /// </summary>
        public class ProductOption
        {

            private int _optionId;

            private string _name;

            private string _stockCode;

            /// <summary>
            /// Nullable, unlike optionId: an unset value id stays null and is distinct from 0,
            /// whereas an unset optionId already reads 0.
            /// </summary>
            private System.Nullable<int> _optionValueId;

            /// <summary>
            /// A plain int with no lower bound, so a negative quantity is stored unchanged.
            /// </summary>
            private int _quantity;

            private string _barcode;

            public ProductOption()
            {
            }

            
            public int optionId
            {
                get
                {
                    return _optionId;
                }
                set
                {
                    _optionId = value;
                }
            }

            
            public string name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            
            public string stockCode
            {
                get
                {
                    return _stockCode;
                }
                set
                {
                    _stockCode = value;
                }
            }

            
            public System.Nullable<int> optionValueId
            {
                get
                {
                    return _optionValueId;
                }
                set
                {
                    _optionValueId = value;
                }
            }

            
            public int quantity
            {
                get
                {
                    return _quantity;
                }
                set
                {
                    _quantity = value;
                }
            }

            
            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }
        }

        /// <summary>
        /// Product with title, brand, category, stock, pricing, tax, merchant and barcode, plus
        /// lists of images, options and attributes. All start at defaults because the constructor
        /// assigns nothing.
        /// </summary>
        public class SFProduct
        {

            private string _title;

            private int _brandId;

            private int _categoryId;

            private int _quantity;

            private string _stockCode;

            /// <summary>
            /// Whole numbers only: a fractional weight cannot be held in this int field.
            /// </summary>
            private int _weight;

            private string _description;

            /// <summary>
            /// The list price and the sale price are stored separately with no rule tying them. For
            /// example, list 120 with sale 150 is kept as given, and the discount is not computed
            /// anywhere here.
            /// </summary>
            private double _listPrice;

            private double _salePrice;

            /// <summary>
            /// An int, so only whole-number rates can be held.
            /// </summary>
            private int _vatRate;

            private int _merchantId;

            private string _barcode;

            /// <summary>
            /// These three lists start null, unlike ProductCreateItem, whose image and attribute
            /// lists start empty. Code that adds to them must assign a list first.
            /// </summary>
            private System.Collections.Generic.List<SFUrunAktarim.ProductImage> _images;

            private System.Collections.Generic.List<SFUrunAktarim.ProductOption> _options;

            private System.Collections.Generic.List<SFUrunAktarim.ProductAttribute> _attributes;

            public SFProduct()
            {
            }

            
            public string title
            {
                get
                {
                    return _title;
                }
                set
                {
                    _title = value;
                }
            }

            public int brandId
            {
                get
                {
                    return _brandId;
                }
                set
                {
                    _brandId = value;
                }
            }

            
            public int categoryId
            {
                get
                {
                    return _categoryId;
                }
                set
                {
                    _categoryId = value;
                }
            }

            
            public int quantity
            {
                get
                {
                    return _quantity;
                }
                set
                {
                    _quantity = value;
                }
            }

            
            public string stockCode
            {
                get
                {
                    return _stockCode;
                }
                set
                {
                    _stockCode = value;
                }
            }

            
            public int weight
            {
                get
                {
                    return _weight;
                }
                set
                {
                    _weight = value;
                }
            }

            
            public string description
            {
                get
                {
                    return _description;
                }
                set
                {
                    _description = value;
                }
            }

            
            public double listPrice
            {
                get
                {
                    return _listPrice;
                }
                set
                {
                    _listPrice = value;
                }
            }

            
            public double salePrice
            {
                get
                {
                    return _salePrice;
                }
                set
                {
                    _salePrice = value;
                }
            }

            public int vatRate
            {
                get
                {
                    return _vatRate;
                }
                set
                {
                    _vatRate = value;
                }
            }

            
            public int merchantId
            {
                get
                {
                    return _merchantId;
                }
                set
                {
                    _merchantId = value;
                }
            }

            
            /// <summary>
            /// Barcode and stockCode are separate strings; nothing here links them or checks that
            /// either is unique across products.
            /// </summary>
            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }

            
            /// <summary>
            /// Assigning a list stores that same reference, not a copy.
            /// </summary>
            public System.Collections.Generic.List<SFUrunAktarim.ProductImage> images
            {
                get
                {
                    return _images;
                }
                set
                {
                    _images = value;
                }
            }

            
            public System.Collections.Generic.List<SFUrunAktarim.ProductOption> options
            {
                get
                {
                    return _options;
                }
                set
                {
                    _options = value;
                }
            }

            
            public System.Collections.Generic.List<SFUrunAktarim.ProductAttribute> attributes
            {
                get
                {
                    return _attributes;
                }
                set
                {
                    _attributes = value;
                }
            }
        }

        /// <summary>
        /// Links an attribute id to either a predefined value id or a free-text value. Both can be
        /// set at once, and nothing enforces that only one is used.
        /// </summary>
        public class ProductAttribute
        {

            private int _attributeId;

            private int _attributeValueId;

            private string _customAttributeValue;

            public ProductAttribute()
            {
            }

            
            public int attributeId
            {
                get
                {
                    return _attributeId;
                }
                set
                {
                    _attributeId = value;
                }
            }

            
            /// <summary>
            /// A plain int, so "no value id" reads as 0 rather than null.
            /// </summary>
            public int attributeValueId
            {
                get
                {
                    return _attributeValueId;
                }
                set
                {
                    _attributeValueId = value;
                }
            }

            
            public string customAttributeValue
            {
                get
                {
                    return _customAttributeValue;
                }
                set
                {
                    _customAttributeValue = value;
                }
            }
        }

        /// <summary>
        /// Root object wrapping a list of SFProduct items; items is null until assigned.
        /// </summary>
        public class ProductPostModel
        {

            private System.Collections.Generic.List<SFUrunAktarim.SFProduct> _items;

            public ProductPostModel()
            {
            }

            
            public System.Collections.Generic.List<SFUrunAktarim.SFProduct> items
            {
                get
                {
                    return _items;
                }
                set
                {
                    _items = value;
                }
            }
        }

        /// <summary>
        /// Item shape distinct from SFProduct. It has productMainId, dimensionalWeight, a cargo
        /// company id and address ids, but no option list, price, quantity or merchant fields.
        /// </summary>
        public class ProductCreateItem
        {

            private string _barcode;

            private string _title;

            private string _productMainId;

            private int _brandId;

            private int _categoryId;

            private string _stockCode;

            /// <summary>
            /// A whole-number weight, held separately from SFProduct.weight; nothing converts
            /// between the two.
            /// </summary>
            private int _dimensionalWeight;

            private string _description;

            private int _vatRate;

            /// <summary>
            /// A non-nullable int, so an unset company id reads 0, while the two address ids beside
            /// it can be null.
            /// </summary>
            private int _cargoCompanyId;

            /// <summary>
            /// Nullable, so a missing shipment or returning address stays null rather than 0.
            /// </summary>
            private System.Nullable<int> _shipmentAddressId;

            private System.Nullable<int> _returningAddressId;

            /// <summary>
            /// Initialised inline to an empty list, so a new item can take images.Add calls at
            /// once. The list becomes null again only if null is assigned through the setter.
            /// </summary>
            private System.Collections.Generic.List<SFUrunAktarim.ProductImage> _images = new System.Collections.Generic.List<SFUrunAktarim.ProductImage>();

            /// <summary>
            /// Initialised the same way as images, so attributes.Add works on a fresh item without
            /// any assignment.
            /// </summary>
            private System.Collections.Generic.List<SFUrunAktarim.ProductAttribute> _attributes = new System.Collections.Generic.List<SFUrunAktarim.ProductAttribute>();

            public ProductCreateItem()
            {
            }

            
            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }

            
            public string title
            {
                get
                {
                    return _title;
                }
                set
                {
                    _title = value;
                }
            }

            
            public string productMainId
            {
                get
                {
                    return _productMainId;
                }
                set
                {
                    _productMainId = value;
                }
            }

            
            public int brandId
            {
                get
                {
                    return _brandId;
                }
                set
                {
                    _brandId = value;
                }
            }

            
            public int categoryId
            {
                get
                {
                    return _categoryId;
                }
                set
                {
                    _categoryId = value;
                }
            }

            
            public string stockCode
            {
                get
                {
                    return _stockCode;
                }
                set
                {
                    _stockCode = value;
                }
            }

            
            public int dimensionalWeight
            {
                get
                {
                    return _dimensionalWeight;
                }
                set
                {
                    _dimensionalWeight = value;
                }
            }

            
            public string description
            {
                get
                {
                    return _description;
                }
                set
                {
                    _description = value;
                }
            }

            public int vatRate
            {
                get
                {
                    return _vatRate;
                }
                set
                {
                    _vatRate = value;
                }
            }

            
            public int cargoCompanyId
            {
                get
                {
                    return _cargoCompanyId;
                }
                set
                {
                    _cargoCompanyId = value;
                }
            }

            
            public System.Nullable<int> shipmentAddressId
            {
                get
                {
                    return _shipmentAddressId;
                }
                set
                {
                    _shipmentAddressId = value;
                }
            }

            
            public System.Nullable<int> returningAddressId
            {
                get
                {
                    return _returningAddressId;
                }
                set
                {
                    _returningAddressId = value;
                }
            }

            
            public System.Collections.Generic.List<SFUrunAktarim.ProductImage> images
            {
                get
                {
                    return _images;
                }
                // Replaces the inline empty list with the caller's reference, which is then
                // shared, not copied.
                set
                {
                    _images = value;
                }
            }

            
            public System.Collections.Generic.List<SFUrunAktarim.ProductAttribute> attributes
            {
                get
                {
                    return _attributes;
                }
                set
                {
                    _attributes = value;
                }
            }
        }

        /// <summary>
        /// Root wrapping ProductCreateItem entries. Unlike the inner lists of each item, items here
        /// starts null and must be assigned before adding.
        /// </summary>
        public class ProductCreateRequest
        {

            private System.Collections.Generic.List<SFUrunAktarim.ProductCreateItem> _items;

            public ProductCreateRequest()
            {
            }

            
            public System.Collections.Generic.List<SFUrunAktarim.ProductCreateItem> items
            {
                get
                {
                    return _items;
                }
                set
                {
                    _items = value;
                }
            }
        }

        public partial class cc8c4959de5df13fccc2e25520229a721
        {

            private string c80386fb7e8ba9e23eed9a7e19ab48036;

            private System.Collections.Generic.List<SFUrunAktarim.c04458ccdf634cc8cc7c49a759836e97d> cfc795eb7115942dda104513c9c667b64;

            private string c07cc0ec84a3cd8347107f844df7df81f;

            private long c79fd9ca621e038c42e16346383780c2e;

            private long cdd4bccc1851c4d61cf92289bf8c3d75a;

            private string cddc7bb851d4a0a900c399315edc61022;

            private int caf8b42e5a2c49af28c2eb9912c2afdaa;

            private int ce0d17dbf9be1773686e0d73cc66ad8ff;

            /// <summary>
            /// Assigns nothing, so the eight fields keep their defaults. The three strings and the
            /// list are null, and the two longs and two ints are 0.
            /// </summary>
            public cc8c4959de5df13fccc2e25520229a721()
            {
            }
        }

        /// <summary>
        /// Element type of the list above; no file reads or fills it, so it has no members.
        /// </summary>
        public class c04458ccdf634cc8cc7c49a759836e97d
        {
        }
    }
}
