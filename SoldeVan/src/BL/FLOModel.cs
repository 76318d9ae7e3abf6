/*
 * Plain data classes, nested in the partial Flo class, describe a product update request, the
 * result of a batch of products, and a flat record of created products. FLUpdateProductModel holds
 * a list of FLUpdateItem values. FLMultyProductResponse holds a list of Item values, and each Item
 * leads through RequestItem to a Product with its Image list. FLMultyProductResponseItem is a
 * narrower result-item shape whose product carries only an id and a barcode. No member validates
 * or converts anything: each property only returns or stores its value, and the only order callers
 * must follow is to assign the lists that start as null before adding to them.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class Flo
    {
        #region urun güncelleme
        public partial class FLUpdateItem
        {
            /// <summary>
            /// Görsel listesi
            /// </summary>
            private List<Flo.FLImage> _images = new List<Flo.FLImage>();

            /// <summary>
            /// Ürün özellikleri
            /// </summary>
            private List<Flo.FLAttribute> _attributes = new List<Flo.FLAttribute>();
            /// <summary>
            /// The text fields of the update item start as null, so any setter that is never called
            /// leaves its field null.
            /// </summary>
            private string _barcode, _title, _productMainId, _stockCode, _description, _currencyType;
            /// <summary>
            /// Unset identifiers, quantity and VAT rate read 0, which cannot be told apart from an
            /// explicit 0; a negative value is stored exactly as given, since nothing checks the
            /// range.
            /// </summary>
            private int _brandId, _categoryId, _quantity, _vatRate, _cargoCompanyId;
            /// <summary>
            /// Weight and both prices are double, so an amount such as 19.90 is kept as the nearest
            /// binary value rather than exactly; unset they read 0.0.
            /// </summary>
            private double _dimensionalWeight, _listPrice, _salePrice;
            /// <summary>
            /// Unlike the other ids, the two address ids are nullable, so an unset address reads as
            /// null rather than 0 and stays distinct from an id of 0.
            /// </summary>
            private int? _shipmentAddressId, _returningAddressId;

            /// <summary>
            /// The barcode is stored as given, with no trimming or empty check, so null and an
            /// empty string both pass through unchanged.
            /// </summary>
            public string barcode
            {
                get

                {
                    return this._barcode;
                }

                set

                {
                    this._barcode = value;
                }
            }

            public string title
            {
                get

                {
                    return this._title;
                }

                set

                {
                    this._title = value;
                }
            }

            /// <summary>
            /// Main product id, barcode and stockCode are independent text fields, and nothing here
            /// keeps them consistent with one another.
            /// </summary>
            public string productMainId
            {
                get

                {
                    return this._productMainId;
                }

                set

                {
                    this._productMainId = value;
                }
            }

            public int brandId
            {
                get

                {
                    return this._brandId;
                }

                set

                {
                    this._brandId = value;
                }
            }

            public int categoryId
            {
                get

                {
                    return this._categoryId;
                }

                set

                {
                    this._categoryId = value;
                }
            }

            /// <summary>
            /// The quantity is a signed 32-bit int, so any value from -2,147,483,648 to
            /// 2,147,483,647 is accepted as it is.
            /// </summary>
            public int quantity
            {
                get

                {
                    return this._quantity;
                }

                set

                {
                    this._quantity = value;
                }
            }

            public string stockCode
            {
                get

                {
                    return this._stockCode;
                }

                set

                {
                    this._stockCode = value;
                }
            }

            public double dimensionalWeight
            {
                get

                {
                    return this._dimensionalWeight;
                }

                set

                {
                    this._dimensionalWeight = value;
                }
            }

            /// <summary>
            /// The description is free text with no length limit or content check applied here.
            /// </summary>
            public string description
            {
                get

                {
                    return this._description;
                }

                set

                {
                    this._description = value;
                }
            }

            /// <summary>
            /// The currency code is text with no default value, so it stays null until a value is
            /// set.
            /// </summary>
            public string currencyType
            {
                get

                {
                    return this._currencyType;
                }

                set

                {
                    _currencyType = value;
                }
            }

            /// <summary>
            /// The setter does not compare the list price with salePrice, so a pair such as list
            /// 100 and sale 120 is stored without complaint.
            /// </summary>
            public double listPrice
            {
                get

                {
                    return this._listPrice;
                }

                set

                {
                    this._listPrice = value;
                }
            }

            public double salePrice
            {
                get

                {
                    return this._salePrice;
                }

                set

                {
                    this._salePrice = value;
                }
            }

            /// <summary>
            /// The VAT rate is a whole number, so a fractional rate such as 8.5 cannot be held, and
            /// the value is not checked against any set of allowed rates.
            /// </summary>
            public int vatRate
            {
                get

                {
                    return this._vatRate;
                }

                set

                {
                    this._vatRate = value;
                }
            }

            public int cargoCompanyId
            {
                get

                {
                    return this._cargoCompanyId;
                }

                set

                {
                    this._cargoCompanyId = value;
                }
            }

            /// <summary>
            /// Assigning null clears the address id and assigning an int wraps it, so
            /// shipmentAddressId.HasValue tells whether an address was set.
            /// </summary>
            public Nullable<int> shipmentAddressId
            {
                get

                {
                    return this._shipmentAddressId;
                }

                set

                {
                    this._shipmentAddressId = value;
                }
            }

            public Nullable<int> returningAddressId
            {
                get

                {
                    return this._returningAddressId;
                }

                set

                {
                    this._returningAddressId = value;
                }
            }

            /// <summary>
            /// The field initializer makes this an empty list, so images.Add works at once on a new
            /// item. The setter stores the caller's list reference, so later changes to that list
            /// show here. Assigning null makes a later images.Add throw NullReferenceException.
            /// </summary>
            public List<Flo.FLImage> images
            {
                get

                {
                    return this._images;
                }

                set

                {
                    this._images = value;
                }
            }

            /// <summary>
            /// Follows the same rules as images: non-null at construction, and replaced by
            /// reference through the setter.
            /// </summary>
            public List<Flo.FLAttribute> attributes
            {
                get

                {
                    return this._attributes;
                }

                set

                {
                    this._attributes = value;
                }
            }

        }

        /// <summary>
        /// Unlike the lists in FLUpdateItem, _items has no initializer. On a new instance, items is
        /// null and must be assigned a list before any item is added.
        /// </summary>
        public class FLUpdateProductModel
        {

            private List<Flo.FLUpdateItem> _items;

            public List<Flo.FLUpdateItem> items
            {
                get

                {
                    return this._items;
                }

                set

                {
                    this._items = value;
                }
            }
        }
        #endregion

        #region görsel
        /// <summary>
        /// One image given by a URL string, kept as given with no parsing into a Uri, so malformed
        /// text is accepted.
        /// </summary>
        public class Image
        {
            private string _url;

            public string url
            {
                get

                {
                    return this._url;
                }

                set

                {
                    this._url = value;
                }
            }
        }
        #endregion

        #region ürün
        /// <summary>
        /// The product as it appears inside a result item. Ids, prices, quantity and rates are all
        /// typed string, and several members are plain object, so any numeric use needs the caller
        /// to parse the text first.
        /// </summary>
        public class Product
        {

            private string _id;

            /// <summary>
            /// Neither the attribute list nor the image list has an initializer here, so both are
            /// null until set, unlike the lists in FLUpdateItem.
            /// </summary>
            private List<Flo.Attribute> _attributes;

            private string _barcode;

            private string _brand_id;

            private string _cargo_company_id;

            private string _currency_type;

            /// <summary>
            /// Typed object rather than string, so it holds whatever value was assigned; reading it
            /// as text needs a cast or a ToString call, and calling ToString on a null value
            /// throws.
            /// </summary>
            private object _description;

            private List<Flo.Image> _images;

            /// <summary>
            /// The price is text, for example "149.90". Parsing it with the current culture depends
            /// on that culture's decimal separator, so the same text can yield different numbers
            /// under different cultures.
            /// </summary>
            private string _list_price;

            private string _product_main_id;

            /// <summary>
            /// The quantity is text here, while FLUpdateItem holds it as an int, so moving a value
            /// between the two shapes needs a conversion that can fail on non-numeric text.
            /// </summary>
            private string _quantity;

            private string _sale_price;

            private string _stock_code;

            private string _title;

            private string _vat_rate;

            /// <summary>
            /// Typed object, so its runtime type depends entirely on what was assigned to it.
            /// </summary>
            private object _supplier_id;

            private string _dimensional_weight;

            private string _merchant_id;

            private string _import_request_id;

            private string _shipment_address_id;

            private string _returning_address_id;

            /// <summary>
            /// product_id is a separate object-typed field beside the string id, and nothing here
            /// links the two values.
            /// </summary>
            private object _product_id;

            /// <summary>
            /// Typed as text, not bool, so a value such as "true" must be compared as a string.
            /// </summary>
            private string _has_product;

            /// <summary>
            /// Error messages are a single string rather than a list, so several messages, if
            /// present, share one value.
            /// </summary>
            private string _error_messages;

            private string _category_id;

            private object _variants;

            private string _color;

            /// <summary>
            /// created_at is a string, while updated_at and hash are object, so the two dates must
            /// be read in different ways.
            /// </summary>
            private string _created_at;

            private object _reject_reason;
            private object _hash;
            private object _updated_at;

            public string id
            {
                get

                {
                    return this._id;
                }

                set

                {
                    this._id = value;
                }
            }

            public List<Flo.Attribute> attributes
            {
                get

                {
                    return this._attributes;
                }

                set

                {
                    this._attributes = value;
                }
            }

            public string barcode
            {
                get

                {
                    return this._barcode;
                }

                set

                {
                    this._barcode = value;
                }
            }

            public string brand_id
            {
                get

                {
                    return this._brand_id;
                }

                set

                {
                    this._brand_id = value;
                }
            }

            public string cargo_company_id
            {
                get

                {
                    return this._cargo_company_id;
                }

                set

                {
                    this._cargo_company_id = value;
                }
            }

            public string currency_type
            {
                get

                {
                    return this._currency_type;
                }

                set

                {
                    this._currency_type = value;
                }
            }

            public object description
            {
                get

                {
                    return this._description;
                }

                set

                {
                    this._description = value;
                }
            }

            public List<Flo.Image> images
            {
                get

                {
                    return this._images;
                }

                set

                {
                    this._images = value;
                }
            }

            public string list_price
            {
                get

                {
                    return this._list_price;
                }

                set

                {
                    this._list_price = value;
                }
            }

            public string product_main_id
            {
                get

                {
                    return this._product_main_id;
                }

                set

                {
                    this._product_main_id = value;
                }
            }

            public string quantity
            {
                get

                {
                    return this._quantity;
                }

                set

                {
                    this._quantity = value;
                }
            }

            public string sale_price
            {
                get

                {
                    return this._sale_price;
                }

                set

                {
                    this._sale_price = value;
                }
            }

            public string stock_code
            {
                get

                {
                    return this._stock_code;
                }

                set

                {
                    this._stock_code = value;
                }
            }

            public string title
            {
                get

                {
                    return this._title;
                }

                set

                {
                    this._title = value;
                }
            }

            public string vat_rate
            {
                get

                {
                    return this._vat_rate;
                }

                set

                {
                    this._vat_rate = value;
                }
            }

            public object supplier_id
            {
                get

                {
                    return this._supplier_id;
                }

                set

                {
                    this._supplier_id = value;
                }
            }

            public string dimensional_weight
            {
                get

                {
                    return this._dimensional_weight;
                }

                set

                {
                    this._dimensional_weight = value;
                }
            }

            public string merchant_id
            {
                get

                {
                    return this._merchant_id;
                }

                set

                {
                    this._merchant_id = value;
                }
            }

            public string import_request_id
            {
                get

                {
                    return this._import_request_id;
                }

                set

                {
                    this._import_request_id = value;
                }
            }

            public string shipment_address_id
            {
                get

                {
                    return this._shipment_address_id;
                }

                set

                {
                    this._shipment_address_id = value;
                }
            }

            public string returning_address_id
            {
                get

                {
                    return this._returning_address_id;
                }

                set

                {
                    this._returning_address_id = value;
                }
            }

            public object product_id
            {
                get

                {
                    return this._product_id;
                }

                set

                {
                    this._product_id = value;
                }
            }

            public string has_product
            {
                get

                {
                    return this._has_product;
                }

                set

                {
                    this._has_product = value;
                }
            }

            public string error_messages
            {
                get

                {
                    return this._error_messages;
                }

                set

                {
                    this._error_messages = value;
                }
            }

            public string category_id
            {
                get

                {
                    return this._category_id;
                }

                set

                {
                    this._category_id = value;
                }
            }

            public object variants
            {
                get

                {
                    return this._variants;
                }

                set

                {
                    this._variants = value;
                }
            }

            public string color
            {
                get

                {
                    return this._color;
                }

                set

                {
                    this._color = value;
                }
            }

            public string created_at
            {
                get

                {
                    return this._created_at;
                }

                set

                {
                    this._created_at = value;
                }
            }

            public object reject_reason
            {
                get

                {
                    return this._reject_reason;
                }

                set

                {
                    this._reject_reason = value;
                }
            }

            public object hash
            {
                get

                {
                    return this._hash;
                }

                set

                {
                    this._hash = value;
                }
            }

            public object updated_at
            {
                get

                {
                    return this._updated_at;
                }

                set

                {
                    this._updated_at = value;
                }
            }
        }
        #endregion

        #region seçilen liste fld
        /// <summary>
        /// Holds one Product and forms the middle step of item.requestItem.product; each step is
        /// null until set, so reading through the chain needs null checks.
        /// </summary>
        public class RequestItem
        {
            private Flo.Product _product;

            public Flo.Product product
            {
                get

                {
                    return this._product;
                }

                set

                {
                    this._product = value;
                }
            }
        }
        #endregion

        #region seçilen liste fldden gelen detay
        /// <summary>
        /// A single failure description. Item.failureReasons is typed object, not this class, so a
        /// value held there is not a FailureReasons unless one was assigned.
        /// </summary>
        public class FailureReasons
        {
            private string _description;

            public string description
            {
                get

                {
                    return this._description;
                }

                set

                {
                    this._description = value;
                }
            }
        }

        /// <summary>
        /// One entry of a batch result: the sent product reached through requestItem, its status
        /// text, and its failure reasons.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// The item's failure and warning texts, filled from failureReasons when the result is read.
            /// </summary>
            public string hatalar { get; set; }
            /// <summary>
            /// The warning text, an auto-property with no backing field below. Nothing in these
            /// classes sets it or hatalar, so both stay null until other code assigns them.
            /// </summary>
            public string uyarilar { get; set; }
            private Flo.RequestItem _requestItem;
            private string _status;
            /// <summary>
            /// Typed object, so it can hold a single value, a collection or null, depending on what
            /// was assigned.
            /// </summary>
            private object _failureReasons;


            public Flo.RequestItem requestItem
            {
                get

                {
                    return this._requestItem;
                }

                set

                {
                    this._requestItem = value;
                }
            }

            /// <summary>
            /// The status is free text, so comparisons against it depend on exact spelling and
            /// case.
            /// </summary>
            public string status
            {
                get

                {
                    return this._status;
                }

                set

                {
                    this._status = value;
                }
            }

            public object failureReasons
            {
                get

                {
                    return this._failureReasons;
                }

                set

                {
                    this._failureReasons = value;
                }
            }
        }

        /// <summary>
        /// The top level of a batch result: a batch id, the per-product Item list, and the overall
        /// status, counts and reasons.
        /// </summary>
        public class FLMultyProductResponse
        {
            private string _batchRequestId;
            /// <summary>
            /// Items start as null. itemCount is a separate field, not computed from items.Count,
            /// so the two can disagree.
            /// </summary>
            private List<Flo.Item> _items;
            private string _status;
            /// <summary>
            /// The creation date is a signed 32-bit int, so only values within the Int32 range can
            /// be held.
            /// </summary>
            private int _creationDate;
            private bool _lastModification;
            private string _sourceType;
            private int _itemCount;
            /// <summary>
            /// Starts as string.Empty, so reading failureReasons on a new response gives "" rather
            /// than null, whereas Item.failureReasons starts null; assigning null here still makes
            /// it read null.
            /// </summary>
            private string _failureReasons = string.Empty;

            public string batchRequestId
            {
                get

                {
                    return this._batchRequestId;
                }

                set

                {
                    this._batchRequestId = value;
                }
            }

            public List<Flo.Item> items
            {
                get

                {
                    return this._items;
                }

                set

                {
                    this._items = value;
                }
            }

            public string status
            {
                get

                {
                    return this._status;
                }

                set

                {
                    this._status = value;
                }
            }

            public int creationDate
            {
                get

                {
                    return this._creationDate;
                }

                set

                {
                    this._creationDate = value;
                }
            }

            public bool lastModification
            {
                get

                {
                    return this._lastModification;
                }

                set

                {
                    this._lastModification = value;
                }
            }

            public string sourceType
            {
                get

                {
                    return this._sourceType;
                }

                set

                {
                    this._sourceType = value;
                }
            }

            public int itemCount
            {
                get

                {
                    return this._itemCount;
                }

                set

                {
                    this._itemCount = value;
                }
            }

            public string failureReasons
            {
                get

                {
                    return this._failureReasons;
                }

                set

                {
                    this._failureReasons = value;
                }
            }
        }

        /// <summary>
        /// A second result-item shape with the same member names as Item. Here failureReasons is a
        /// List of object, and the product exposes only id and barcode.
        /// FLMultyProductResponse.items holds Item values, not this type.
        /// </summary>
        public class FLMultyProductResponseItem
        {
            private Flo.FLMultyProductResponseItemRequestItem _requestItem;
            private string _status;
            /// <summary>
            /// There is no initializer, so failureReasons is null until set, and calling Count or
            /// Add on it before then throws.
            /// </summary>
            private List<object> _failureReasons;

            public Flo.FLMultyProductResponseItemRequestItem requestItem
            {
                get

                {
                    return this._requestItem;
                }

                set

                {
                    this._requestItem = value;
                }
            }

            public string status
            {
                get

                {
                    return this._status;
                }

                set

                {
                    this._status = value;
                }
            }

            public List<object> failureReasons
            {
                get

                {
                    return this._failureReasons;
                }

                set

                {
                    this._failureReasons = value;
                }
            }
        }

        /// <summary>
        /// Wraps the narrow product for FLMultyProductResponseItem, mirroring RequestItem but
        /// pointing at the two-field product type.
        /// </summary>
        public class FLMultyProductResponseItemRequestItem
        {
            private Flo.FLMultyProductResponseItemRequestItemProduct _product;

            public Flo.FLMultyProductResponseItemRequestItemProduct product
            {
                get

                {
                    return this._product;
                }

                set

                {
                    this._product = value;
                }
            }
        }

        /// <summary>
        /// Only id and barcode, both strings, so the barcode is the value available for matching a
        /// result back to a sent item.
        /// </summary>
        public class FLMultyProductResponseItemRequestItemProduct
        {

            private string _id;

            private string _barcode;

            public string id
            {
                get

                {
                    return this._id;
                }

                set

                {
                    this._id = value;
                }
            }

            public string barcode
            {
                get

                {
                    return this._barcode;
                }

                set

                {
                    this._barcode = value;
                }
            }
        }
        #endregion
    }
}

namespace SoldeVan.BL
{
    /// <summary>
    /// A product that Flo created from a sent variant, as the product-send result lists them.
    /// </summary>
    public class FLUrunler
    {
        /// <summary>
        /// Kept as a string, while varyasyonId is an int, so the two ids are compared and stored in
        /// different ways.
        /// </summary>
        public string flId { get; set; }
        public int varyasyonId { get; set; }
        public string barcode { get; set; }
        public string model { get; set; }
        /// <summary>
        /// An unset DateTime reads as DateTime.MinValue rather than null, so a missing date looks
        /// like a real value.
        /// </summary>
        public DateTime createDate { get; set; }
        /// <summary>
        /// lastUpdateDate is not checked against createDate, so an update date earlier than the
        /// creation date is accepted.
        /// </summary>
        public DateTime lastUpdateDate { get; set; }
    }
}
