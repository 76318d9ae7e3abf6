/*
 * Defines plain data holders nested in the partial BLTrendyolUrunAktarim class: a request wrapper
 * that lists products, result objects for two kinds of batch request (product and price/stock),
 * and two supplier address types of identical shape. Each class only stores values through get/set
 * properties over private fields, with no validation, defaults, constructors or other logic.
 * Results nest downward: a batch result holds a list of result items, and each item points at the
 * request item it reports on. For products, that request item in turn holds a ProductBatchProduct.
 * No list is ever created here, so every list stays null until a caller or a deserializer assigns
 * it.
 */
using System;
using System.Collections.Generic;
using SoldeVan.BL;

namespace A {
    partial class BLTrendyolUrunAktarim : BLUrunAktarim 
    {

        /// <summary>
        /// Wraps a list of ProductBatchProduct in a single items member, so a whole batch of
        /// products travels as one object; the same element type appears again as
        /// ProductBatchRequestItem.product.
        /// </summary>
        public class ProductItemsRequest
        {
            /// <summary>
            /// Starts out null, not empty, so code that enumerates items must assign a list first
            /// or check for null.
            /// </summary>
            private List<ProductBatchProduct> _items;

            /// <summary>
            /// The setter keeps the caller's list reference itself, so later additions or removals
            /// on that list also show up here.
            /// </summary>
            public List<BLTrendyolUrunAktarim.ProductBatchProduct> items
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
        /// Describes one product batch request as a whole: its identifier, overall status, two
        /// timestamps, source, counts and one result item per submitted product.
        /// </summary>
        public class ProductBatchRequestResult
        {
            /// <summary>
            /// Opaque string identifier; nothing here checks its format or that it is non-empty.
            /// </summary>
            private string _batchRequestId;

            /// <summary>
            /// Holds the per-item outcomes and may be null, so callers should check it before
            /// counting or looping.
            /// </summary>
            private List<ProductBatchResultItem> _items;

            private string _status;

            /// <summary>
            /// creationDate and lastModification are raw long values and no conversion to DateTime
            /// happens in this class, so any unit or epoch has to be applied by the code that reads
            /// them.
            /// </summary>
            private long _creationDate;

            private long _lastModification;

            private string _sourceType;

            /// <summary>
            /// itemCount and failedItemCount are stored independently of items; nothing here keeps
            /// itemCount equal to items.Count or failedItemCount at most itemCount, so consumers
            /// should not assume either relation without checking.
            /// </summary>
            private int _itemCount;

            private int _failedItemCount;

            /// <summary>
            /// Property names are lowercase; if instances are serialized by member name, renaming
            /// any property also changes the field name produced or expected.
            /// </summary>
            public string batchRequestId
            {
                get
                {
                    return _batchRequestId;

                }
                set
                {
                    _batchRequestId = value;
                }
            }

            public List<BLTrendyolUrunAktarim.ProductBatchResultItem> items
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

            /// <summary>
            /// A plain string rather than an enum, so any value is accepted, and code that branches
            /// on it has to compare against exact spellings.
            /// </summary>
            public string status
            {
                get
                {
                    return _status;

                }
                set
                {
                    _status = value;
                }
            }

            public long creationDate
            {
                get
                {
                    return _creationDate;

                }
                set
                {
                    _creationDate = value;
                }
            }

            public long lastModification
            {
                get
                {
                    return _lastModification;

                }
                set
                {
                    _lastModification = value;
                }
            }

            public string sourceType
            {
                get
                {
                    return _sourceType;

                }
                set
                {
                    _sourceType = value;
                }
            }

            public int itemCount
            {
                get
                {
                    return _itemCount;
                }
                set
                {
                    _itemCount = value;
                }
            }

            public int failedItemCount
            {
                get
                {
                    return _failedItemCount;
                }
                set
                {
                    _failedItemCount = value;
                }
            }
        }

        /// <summary>
        /// Reports one outcome within a product batch: the request item it refers to, a status
        /// string, and a list of failure reasons.
        /// </summary>
        public class ProductBatchResultItem
        {
            private BLTrendyolUrunAktarim.ProductBatchRequestItem _requestItem;

            private string _status;

            /// <summary>
            /// Elements are typed as object, so their shape depends on whatever fills the list, and
            /// code reading them has to inspect or cast them at run time.
            /// </summary>
            private List<object> _failureReasons;

            /// <summary>
            /// Following requestItem and then product reaches the submitted ProductBatchProduct;
            /// either link can be null, so each step needs its own null check.
            /// </summary>
            public BLTrendyolUrunAktarim.ProductBatchRequestItem requestItem
            {
                get
                {
                    return _requestItem;

                }
                set
                {
                    _requestItem = value;
                }
            }

            public string status
            {
                get
                {
                    return _status;

                }
                set
                {
                    _status = value;
                }
            }

            public List<object> failureReasons
            {
                get
                {
                    return _failureReasons;

                }
                set
                {
                    _failureReasons = value;
                }
            }
        }

        /// <summary>
        /// Pairs a product with a barcode at the request-item level. ProductBatchProduct carries
        /// its own barcode as well, and nothing here keeps the two equal.
        /// </summary>
        public class ProductBatchRequestItem
        {
            /// <summary>
            /// Holds a reference, not a copy, so changes made through this object are seen by every
            /// other holder of the same ProductBatchProduct.
            /// </summary>
            private BLTrendyolUrunAktarim.ProductBatchProduct _product;

            private string _barcode;

            public BLTrendyolUrunAktarim.ProductBatchProduct product
            {
                get
                {
                    return _product;

                }
                set
                {
                    _product = value;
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
        /// Identifies a product by id and barcode, both plain strings. It is used both in
        /// ProductItemsRequest.items and as ProductBatchRequestItem.product.
        /// </summary>
        public class ProductBatchProduct
        {

            private string _id;

            private string _barcode;

            public string id
            {
                get
                {
                    return _id;

                }
                set
                {
                    _id = value;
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
        /// Describes one price and stock update line, keyed by barcode.
        /// </summary>
        public class PriceStockRequestItem
        {
            /// <summary>
            /// Every value field here is nullable, so a value that was not supplied stays distinct
            /// from zero: quantity = null means no value was given, while quantity = 0 is an
            /// explicit zero.
            /// </summary>
            private DateTime? _updateRequestDate;

            private int? _quantity;

            /// <summary>
            /// salePrice and listPrice use double, so an amount such as 0.1 is held as a binary
            /// approximation; any rounding to currency precision has to happen where the values are
            /// set or read.
            /// </summary>
            private double? _salePrice;

            /// <summary>
            /// The only non-nullable-value field in the class, and the only way to tell which item
            /// a line refers to; it is still a reference type and may be null.
            /// </summary>
            private string _barcode;

            private double? _listPrice;

            public DateTime? updateRequestDate
            {
                get
                {
                    return _updateRequestDate;

                }
                set
                {
                    _updateRequestDate = value;
                }
            }

            /// <summary>
            /// The setter accepts any int, including negative numbers, because no range check
            /// happens here.
            /// </summary>
            public int? quantity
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

            public double? salePrice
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

            public double? listPrice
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

        }

        /// <summary>
        /// Mirrors ProductBatchResultItem for price and stock lines, with the same status and
        /// failureReasons members, but requestItem points at a PriceStockRequestItem.
        /// </summary>
        public class PriceStockBatchResultItem
        {
            private BLTrendyolUrunAktarim.PriceStockRequestItem _requestItem;

            private string _status;

            /// <summary>
            /// The same untyped reasons list as ProductBatchResultItem, so readers must cast the
            /// elements at run time.
            /// </summary>
            private List<object> _failureReasons;

            public BLTrendyolUrunAktarim.PriceStockRequestItem requestItem
            {
                get
                {
                    return _requestItem;

                }
                set
                {
                    _requestItem = value;
                }
            }

            public string status
            {
                get
                {
                    return _status;

                }
                set
                {
                    _status = value;
                }
            }

            public List<object> failureReasons
            {
                get
                {
                    return _failureReasons;

                }
                set
                {
                    _failureReasons = value;
                }
            }
        }

        /// <summary>
        /// Has the same members as ProductBatchRequestResult plus batchRequestType, with items
        /// typed as PriceStockBatchResultItem. The two result classes share no base type, so code
        /// that handles both must be written separately for each.
        /// </summary>
        public class PriceStockBatchRequestResult
        {
            private string _batchRequestId;

            /// <summary>
            /// Null until assigned, like every list in this file.
            /// </summary>
            private List<PriceStockBatchResultItem> _items;

            private string _status;

            private long _creationDate;

            private long _lastModification;

            private string _sourceType;

            /// <summary>
            /// As in the product result, these counts are not tied to items.Count or to each other.
            /// </summary>
            private int _itemCount;

            private int _failedItemCount;

            /// <summary>
            /// Only this result class carries a batch type string; ProductBatchRequestResult has no
            /// matching field.
            /// </summary>
            private string _batchRequestType;
            public string batchRequestId
            {
                get
                {
                    return _batchRequestId;

                }
                set
                {
                    _batchRequestId = value;
                }
            }

            public List<BLTrendyolUrunAktarim.PriceStockBatchResultItem> items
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

            public string status
            {
                get
                {
                    return _status;

                }
                set
                {
                    _status = value;
                }
            }

            public long creationDate
            {
                get
                {
                    return _creationDate;

                }
                set
                {
                    _creationDate = value;
                }
            }

            public long lastModification
            {
                get
                {
                    return _lastModification;

                }
                set
                {
                    _lastModification = value;
                }
            }

            public string sourceType
            {
                get
                {
                    return _sourceType;

                }
                set
                {
                    _sourceType = value;
                }
            }

            public int itemCount
            {
                get
                {
                    return _itemCount;
                }
                set
                {
                    _itemCount = value;
                }
            }

            public int failedItemCount
            {
                get
                {
                    return _failedItemCount;
                }
                set
                {
                    _failedItemCount = value;
                }
            }

            public string batchRequestType
            {
                get
                {
                    return _batchRequestType;

                }
                set
                {
                    _batchRequestType = value;
                }
            }
        }

        /// <summary>
        /// Holds one supplier address: an id, location parts with their numeric codes, a combined
        /// text form and four flags.
        /// </summary>
        public class SupplierAddress
        {
            /// <summary>
            /// id is a long while cityCode and districtId are int; any numeric field left unset
            /// reads as 0, which cannot be told apart from a real value of 0.
            /// </summary>
            private long _id;

            private string _addressType;

            private string _country;

            private string _city;

            /// <summary>
            /// An int code stored beside the city text; nothing here checks that the code and the
            /// name agree.
            /// </summary>
            private int _cityCode;

            private string _district;

            private int _districtId;

            private string _postCode;

            /// <summary>
            /// address and fullAddress are separate strings, and nothing here builds fullAddress
            /// from the parts, so each must be set on its own.
            /// </summary>
            private string _address;

            /// <summary>
            /// The four bool flags are independent, so one address may be marked for returns,
            /// shipment, invoice and default all at once, or for none of them; each flag is false
            /// until it is set.
            /// </summary>
            private bool _returningAddress;

            private string _fullAddress;

            private bool _shipmentAddress;

            private bool _invoiceAddress;

            private bool _default;

            public long id
            {
                get
                {
                    return _id;

                }
                set
                {
                    _id = value;
                }
            }

            public string addressType
            {
                get
                {
                    return _addressType;

                }
                set
                {
                    _addressType = value;
                }
            }

            public string country
            {
                get
                {
                    return _country;

                }
                set
                {
                    _country = value;
                }
            }

            public string city
            {
                get
                {
                    return _city;

                }
                set
                {
                    _city = value;
                }
            }

            public int cityCode
            {
                get
                {
                    return _cityCode;

                }
                set
                {
                    _cityCode = value;
                }
            }

            public string district
            {
                get
                {
                    return _district;

                }
                set
                {
                    _district = value;
                }
            }

            public int districtId
            {
                get
                {
                    return _districtId;

                }
                set
                {
                    _districtId = value;
                }
            }

            public string postCode
            {
                get
                {
                    return _postCode;

                }
                set
                {
                    _postCode = value;
                }
            }

            public string address
            {
                get
                {
                    return _address;

                }
                set
                {
                    _address = value;
                }
            }

            public bool returningAddress
            {
                get
                {
                    return _returningAddress;

                }
                set
                {
                    _returningAddress = value;
                }
            }

            public string fullAddress
            {
                get
                {
                    return _fullAddress;

                }
                set
                {
                    _fullAddress = value;
                }
            }

            public bool shipmentAddress
            {
                get
                {
                    return _shipmentAddress;

                }
                set
                {
                    _shipmentAddress = value;
                }
            }

            public bool invoiceAddress
            {
                get
                {
                    return _invoiceAddress;

                }
                set
                {
                    _invoiceAddress = value;
                }
            }

            public bool @default
            {
                get
                {
                    return _default;

                }
                set
                {
                    _default = value;
                }
            }
        }

        /// <summary>
        /// Has exactly the same fourteen members as SupplierAddress but is a distinct type, so one
        /// cannot be assigned to the other. Converting between them needs a member-by-member copy,
        /// and a field added to one must be added to the other by hand to keep them matching.
        /// </summary>
        public class SupplierAddressItem
        {
            private long _id;

            private string _addressType;

            private string _country;

            private string _city;

            /// <summary>
            /// cityCode and districtId read as 0 when never set, just as in SupplierAddress.
            /// </summary>
            private int _cityCode;

            private string _district;

            private int _districtId;

            private string _postCode;

            /// <summary>
            /// As in SupplierAddress, address and fullAddress are set separately and are not
            /// derived from each other.
            /// </summary>
            private string _address;

            /// <summary>
            /// The same independent flags as in SupplierAddress, each false by default.
            /// </summary>
            private bool _returningAddress;

            private string _fullAddress;

            private bool _shipmentAddress;

            private bool _invoiceAddress;

            private bool _default;

            public long id
            {
                get
                {
                    return _id;

                }
                set
                {
                    _id = value;
                }
            }

            public string addressType
            {
                get
                {
                    return _addressType;

                }
                set
                {
                    _addressType = value;
                }
            }

            public string country
            {
                get
                {
                    return _country;

                }
                set
                {
                    _country = value;
                }
            }

            public string city
            {
                get
                {
                    return _city;

                }
                set
                {
                    _city = value;
                }
            }

            public int cityCode
            {
                get
                {
                    return _cityCode;

                }
                set
                {
                    _cityCode = value;
                }
            }

            public string district
            {
                get
                {
                    return _district;

                }
                set
                {
                    _district = value;
                }
            }

            public int districtId
            {
                get
                {
                    return _districtId;

                }
                set
                {
                    _districtId = value;
                }
            }

            public string postCode
            {
                get
                {
                    return _postCode;

                }
                set
                {
                    _postCode = value;
                }
            }

            public string address
            {
                get
                {
                    return _address;

                }
                set
                {
                    _address = value;
                }
            }

            public bool returningAddress
            {
                get
                {
                    return _returningAddress;

                }
                set
                {
                    _returningAddress = value;
                }
            }

            public string fullAddress
            {
                get
                {
                    return _fullAddress;

                }
                set
                {
                    _fullAddress = value;
                }
            }

            public bool shipmentAddress
            {
                get
                {
                    return _shipmentAddress;

                }
                set
                {
                    _shipmentAddress = value;
                }
            }

            public bool invoiceAddress
            {
                get
                {
                    return _invoiceAddress;

                }
                set
                {
                    _invoiceAddress = value;
                }
            }

            /// <summary>
            /// The same keyword escape as in SupplierAddress, so the property's name is default.
            /// </summary>
            public bool @default
            {
                get
                {
                    return _default;

                }
                set
                {
                    _default = value;
                }
            }
        }


    }
    
}
