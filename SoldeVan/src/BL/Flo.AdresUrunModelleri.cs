/*
 * Plain data holders, nested inside Flo, for address records and product-creation payloads.
 * FLAdresses groups a list of FLSupplierAddress entries with one default shipment address, one
 * default invoice address and one default returning-address marker. CreateProducts groups Item
 * with its element types Attribute, Image and VariantAttribute. No member has logic. Each property
 * reads or writes one private backing field with no validation, so calls can come in any order.
 * Every reference-typed member, including every list, stays null until something assigns it.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class Flo : BLUrunAktarim
    {
        #region "Flo Api Classes"

        #region "Flo Adresleri"
        //Supplier Address
        public class FLSupplierAddress
        {
            /// <summary>
            /// Backing fields for FLSupplierAddress. Each public property below passes one of these
            /// through unchanged. A fresh instance made with new reads 0 for the ints, false for
            /// the flags and null for the strings until it is assigned.
            /// </summary>
            private int _id;
            private string _addressType;
            private string _country;
            private string _city;
            /// <summary>
            /// _cityCode and _districtId are ints, while _postCode is a string. A code written with
            /// a leading zero keeps it only in a string field: 06 stored in an int reads back as 6,
            /// but the string "06" stays "06".
            /// </summary>
            private int _cityCode;
            private string _district;
            private int _districtId;
            private string _postCode;
            private string _address;
            /// <summary>
            /// _returningAddress, _shipmentAddress, _invoiceAddress and _default are independent
            /// bools. Nothing in this class stops several of them from being true on one address,
            /// or all of them from being false.
            /// </summary>
            private bool _returningAddress;
            /// <summary>
            /// _fullAddress is stored separately from _address, _district, _city and _country.
            /// Setting the parts does not rebuild the full text, and setting the full text does not
            /// split it back into the parts.
            /// </summary>
            private string _fullAddress;
            private bool _shipmentAddress;
            private bool _invoiceAddress;
            private bool _default;
        
            /// <summary>
            /// id
            /// </summary>
            public int id
            {
                // Pass-through getter. An id that was never assigned reads as 0, not as a missing
                // value, so callers cannot tell "unset" apart from an actual 0.
                get { return _id; }
                set { _id = value; }
            }
        
            /// <summary>
            /// addressType
            /// </summary>
            public string addressType
            {
                get { return _addressType; }
                set { _addressType = value; }
            }
        
            /// <summary>
            /// country
            /// </summary>
            public string country
            {
                get { return _country; }
                set { _country = value; }
            }
        
            /// <summary>
            /// city
            /// </summary>
            public string city
            {
                get { return _city; }
                set { _city = value; }
            }
        
            /// <summary>
            /// cityCode
            /// </summary>
            public int cityCode
            {
                // Returns the stored int unchanged; 0 if never set.
                get { return _cityCode; }
                set { _cityCode = value; }
            }
        
            /// <summary>
            /// district
            /// </summary>
            public string district
            {
                get { return _district; }
                set { _district = value; }
            }
        
            /// <summary>
            /// districtId
            /// </summary>
            public int districtId
            {
                get { return _districtId; }
                set { _districtId = value; }
            }
        
            /// <summary>
            /// postCode
            /// </summary>
            public string postCode
            {
                get { return _postCode; }
                set { _postCode = value; }
            }
        
            /// <summary>
            /// address
            /// </summary>
            public string address
            {
                // Returns the stored reference as is; null until assigned, so callers calling
                // string methods on it must check first.
                get { return _address; }
                set { _address = value; }
            }
        
            /// <summary>
            /// returningAddress
            /// </summary>
            public bool returningAddress
            {
                get { return _returningAddress; }
                set { _returningAddress = value; }
            }
        
            /// <summary>
            /// fullAddress
            /// </summary>
            public string fullAddress
            {
                // Returns whatever text was last assigned. It is not derived from the other
                // address properties.
                get { return _fullAddress; }
                set { _fullAddress = value; }
            }
        
            /// <summary>
            /// shipmentAddress
            /// </summary>
            public bool shipmentAddress
            {
                get { return _shipmentAddress; }
                set { _shipmentAddress = value; }
            }
        
            /// <summary>
            /// invoiceAddress
            /// </summary>
            public bool invoiceAddress
            {
                get { return _invoiceAddress; }
                set { _invoiceAddress = value; }
            }
        
            /// <summary>
            /// default
            /// </summary>
            public bool @default
            {
                // The @ prefix lets the C# keyword default serve as the property name. The
                // member's actual name is default, which is the name reflection-based code such as
                // serializers sees.
                get { return _default; }
                set { _default = value; }
            }
        }
        //Default Shipment Address
        public class FLDefaultShipmentAddress
        {
            /// <summary>
            /// FLDefaultShipmentAddress has the same fourteen fields as FLSupplierAddress, but it
            /// is a separate type. An FLSupplierAddress taken from supplierAddresses cannot be
            /// assigned to defaultShipmentAddress without copying each property across.
            /// </summary>
            private int _id;
            private string _addressType;
            private string _country;
            private string _city;
            private int _cityCode;
            private string _district;
            private int _districtId;
            private string _postCode;
            private string _address;
            private bool _returningAddress;
            private string _fullAddress;
            private bool _shipmentAddress;
            private bool _invoiceAddress;
            private bool _default;
        
            /// <summary>
            /// id
            /// </summary>
            public int id
            {
                // Pass-through getter; reads 0 when the id was never assigned.
                get { return _id; }
                set { _id = value; }
            }
        
            /// <summary>
            /// addressType
            /// </summary>
            public string addressType
            {
                get { return _addressType; }
                set { _addressType = value; }
            }
        
            /// <summary>
            /// country
            /// </summary>
            public string country
            {
                get { return _country; }
                set { _country = value; }
            }
        
            /// <summary>
            /// city
            /// </summary>
            public string city
            {
                get { return _city; }
                set { _city = value; }
            }
        
            /// <summary>
            /// cityCode
            /// </summary>
            public int cityCode
            {
                // Returns the stored city code; an unset value reads as 0.
                get { return _cityCode; }
                set { _cityCode = value; }
            }
        
            /// <summary>
            /// district
            /// </summary>
            public string district
            {
                get { return _district; }
                set { _district = value; }
            }
        
            /// <summary>
            /// districtId
            /// </summary>
            public int districtId
            {
                get { return _districtId; }
                set { _districtId = value; }
            }
        
            /// <summary>
            /// postCode
            /// </summary>
            public string postCode
            {
                get { return _postCode; }
                set { _postCode = value; }
            }
        
            /// <summary>
            /// address
            /// </summary>
            public string address
            {
                get { return _address; }
                set { _address = value; }
            }
        
            /// <summary>
            /// returningAddress
            /// </summary>
            public bool returningAddress
            {
                get { return _returningAddress; }
                set { _returningAddress = value; }
            }
        
            /// <summary>
            /// fullAddress
            /// </summary>
            public string fullAddress
            {
                // Like FLSupplierAddress.fullAddress, this text is independent of the part fields
                // of this object.
                get { return _fullAddress; }
                set { _fullAddress = value; }
            }
        
            /// <summary>
            /// shipmentAddress
            /// </summary>
            public bool shipmentAddress
            {
                // Reports only the stored flag; it is not forced to true by this object being the
                // default shipment entry.
                get { return _shipmentAddress; }
                set { _shipmentAddress = value; }
            }
        
            /// <summary>
            /// invoiceAddress
            /// </summary>
            public bool invoiceAddress
            {
                get { return _invoiceAddress; }
                set { _invoiceAddress = value; }
            }
        
            /// <summary>
            /// default
            /// </summary>
            public bool @default
            {
                // The @ prefix again makes the keyword default usable as a property name; its
                // reflected name is default.
                get { return _default; }
                set { _default = value; }
            }
        }
        //Default Invoice Address
        public class FLDefaultInvoiceAddress
        {
            /// <summary>
            /// FLDefaultInvoiceAddress repeats the same field set as the two address classes above.
            /// As a distinct type, it cannot receive an FLSupplierAddress or
            /// FLDefaultShipmentAddress instance directly.
            /// </summary>
            private int _id;
            private string _addressType;
            private string _country;
            private string _city;
            private int _cityCode;
            private string _district;
            private int _districtId;
            private string _postCode;
            private string _address;
            private bool _returningAddress;
            private string _fullAddress;
            private bool _shipmentAddress;
            private bool _invoiceAddress;
            private bool _default;
        
            /// <summary>
            /// id
            /// </summary>
            public int id
            {
                // Pass-through getter; 0 if never set.
                get { return _id; }
                set { _id = value; }
            }
        
            /// <summary>
            /// addressType
            /// </summary>
            public string addressType
            {
                get { return _addressType; }
                set { _addressType = value; }
            }
        
            /// <summary>
            /// country
            /// </summary>
            public string country
            {
                get { return _country; }
                set { _country = value; }
            }
        
            /// <summary>
            /// city
            /// </summary>
            public string city
            {
                get { return _city; }
                set { _city = value; }
            }
        
            /// <summary>
            /// cityCode
            /// </summary>
            public int cityCode
            {
                get { return _cityCode; }
                set { _cityCode = value; }
            }
        
            /// <summary>
            /// district
            /// </summary>
            public string district
            {
                get { return _district; }
                set { _district = value; }
            }
        
            /// <summary>
            /// districtId
            /// </summary>
            public int districtId
            {
                get { return _districtId; }
                set { _districtId = value; }
            }
        
            /// <summary>
            /// postCode
            /// </summary>
            public string postCode
            {
                // Post code as text; null until assigned, and never checked for format here.
                get { return _postCode; }
                set { _postCode = value; }
            }
        
            /// <summary>
            /// address
            /// </summary>
            public string address
            {
                get { return _address; }
                set { _address = value; }
            }
        
            /// <summary>
            /// returningAddress
            /// </summary>
            public bool returningAddress
            {
                get { return _returningAddress; }
                set { _returningAddress = value; }
            }
        
            /// <summary>
            /// fullAddress
            /// </summary>
            public string fullAddress
            {
                get { return _fullAddress; }
                set { _fullAddress = value; }
            }
        
            /// <summary>
            /// shipmentAddress
            /// </summary>
            public bool shipmentAddress
            {
                get { return _shipmentAddress; }
                set { _shipmentAddress = value; }
            }
        
            /// <summary>
            /// invoiceAddress
            /// </summary>
            public bool invoiceAddress
            {
                // Stored flag only; it is not set automatically because this object is the default
                // invoice entry.
                get { return _invoiceAddress; }
                set { _invoiceAddress = value; }
            }
        
            /// <summary>
            /// default
            /// </summary>
            public bool @default
            {
                // The @ prefix lets the keyword default name this property; reflection sees the
                // name default.
                get { return _default; }
                set { _default = value; }
            }
        }
        //Default Returning Address
        public class FLDefaultReturningAddress
        {
            /// <summary>
            /// FLDefaultReturningAddress holds just one flag and no address fields, unlike the
            /// shipment and invoice defaults. A new instance reports present as false.
            /// </summary>
            private bool _present;
        
            /// <summary>
            /// present
            /// </summary>
            public bool present
            {
                // Returns the stored flag unchanged; false until assigned.
                get { return _present; }
                set { _present = value; }
            }
        }   
        //Addresses
        public class FLAdresses
        {
            /// <summary>
            /// FLAdresses stores references only. _supplierAddresses starts null, so calling
            /// supplierAddresses.Add on a fresh instance throws NullReferenceException until a List
            /// is assigned.
            /// </summary>
            private List<FLSupplierAddress> _supplierAddresses;
            private FLDefaultShipmentAddress _defaultShipmentAddress;
            private FLDefaultInvoiceAddress _defaultInvoiceAddress;
            /// <summary>
            /// Each default-address field is a separate object reference and starts null. Code
            /// reading defaultReturningAddress.present must first check that the object exists.
            /// </summary>
            private FLDefaultReturningAddress _defaultReturningAddress;
        
            /// <summary>
            /// supplierAddresses
            /// </summary>
            public List<FLSupplierAddress> supplierAddresses
            {
                // Returns the same list instance that is stored, not a copy. Adding to or removing
                // from the returned list changes this object's contents directly.
                get { return _supplierAddresses; }
                set { _supplierAddresses = value; }
            }
        
            /// <summary>
            /// defaultShipmentAddress
            /// </summary>
            public FLDefaultShipmentAddress defaultShipmentAddress
            {
                // The setter keeps the reference it is given. If two FLAdresses objects are given
                // the same instance, a change made through one is visible through the other.
                get { return _defaultShipmentAddress; }
                set { _defaultShipmentAddress = value; }
            }
        
            /// <summary>
            /// defaultInvoiceAddress
            /// </summary>
            public FLDefaultInvoiceAddress defaultInvoiceAddress
            {
                // Null until assigned; reading a property through it before then throws
                // NullReferenceException.
                get { return _defaultInvoiceAddress; }
                set { _defaultInvoiceAddress = value; }
            }
        
            /// <summary>
            /// defaultReturningAddress
            /// </summary>
            public FLDefaultReturningAddress defaultReturningAddress
            {
                // Returns the stored reference; null on a fresh instance.
                get { return _defaultReturningAddress; }
                set { _defaultReturningAddress = value; }
            }
        }
        #endregion
        #region "Create Product"
        public partial class CreateProducts
        {
            /// <summary>
            /// Inside CreateProducts the name Attribute resolves to this nested class. So
            /// List&lt;Attribute&gt; in Item means a list of these name/value pairs, not of
            /// System.Attribute.
            /// </summary>
            public class Attribute
            {
                private string _attributeName;
                private string _attributeValue;
            
                /// <summary>
                /// attributeName
                /// </summary>
                public string attributeName
                {
                    // Returns the stored name; null until set, with no check on content.
                    get { return _attributeName; }
                    set { _attributeName = value; }
                }

                /// <summary>
                /// attributeValue
                /// </summary>
                public string attributeValue
                {
                    // The value is kept as a string whatever it represents, so numeric or boolean
                    // values must be turned into text before assignment.
                    get { return _attributeValue; }
                    set { _attributeValue = value; }
                }
            }
            
            /// <summary>
            /// Image wraps a single url string. Inside CreateProducts, List&lt;Image&gt; in Item
            /// resolves to this class rather than to any other Image type.
            /// </summary>
            public class Image
            {
                private string _url;
            
                /// <summary>
                /// url
                /// </summary>
                public string url
                {
                    // Returns the stored text unchanged; nothing here checks that it is a
                    // well-formed URL.
                    get { return _url; }
                    set { _url = value; }
                }
            }
            
            /// <summary>
            /// VariantAttribute has the same two members as Attribute but is a distinct type. An
            /// Attribute instance cannot be placed in a List&lt;VariantAttribute&gt;, and vice
            /// versa, without copying.
            /// </summary>
            public class VariantAttribute
            {
                private string _attributeName;
                private string _attributeValue;
            
                /// <summary>
                /// attributeName
                /// </summary>
                public string attributeName
                {
                    // Returns the stored name; null until assigned.
                    get { return _attributeName; }
                    set { _attributeName = value; }
                }

                /// <summary>
                /// attributeValue
                /// </summary>
                public string attributeValue
                {
                    // Stored as a string, like Attribute.attributeValue; no conversion happens
                    // here.
                    get { return _attributeValue; }
                    set { _attributeValue = value; }
                }
            }

            public partial class Item
            {
                /// <summary>
                /// Backing fields for Item. The three list fields start null, so callers must
                /// assign a List before adding attributes, images or variant attributes.
                /// </summary>
                private List<Attribute> _attributes;
                private string _barcode;
                private string _brand;
                private string _cargoCompany;
                private string _categoryName;
                private string _currencyType;
                private string _description;
                private string _gender;
                private string _color;
                private List<Image> _images;
                /// <summary>
                /// _listPrice and _salePrice are doubles, so decimal amounts are held in binary
                /// floating point: 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3. Nothing in
                /// this class ties one price to the other or rejects negatives.
                /// </summary>
                private double _listPrice;
                private string _productMainId;
                /// <summary>
                /// _quantity is an int, so any value from int.MinValue to int.MaxValue is accepted,
                /// negatives included; an unset quantity reads 0.
                /// </summary>
                private int _quantity;
                private double _salePrice;
                private string _stockCode;
                /// <summary>
                /// _vatRate is a string rather than a number, so whatever text is assigned is held
                /// without parsing or range checking.
                /// </summary>
                private string _vatRate;
                private List<VariantAttribute> _variantAttributes;
                /// <summary>
                /// _deliveryDuration is an int and, like the other value fields, reads 0 until it
                /// is assigned.
                /// </summary>
                private int _deliveryDuration;
            
                /// <summary>
                /// attributes
                /// </summary>
                public List<Attribute> attributes
                {
                    // Returns the stored list reference itself. Changes made to it are changes to
                    // this Item, and it is null until a list is assigned.
                    get { return _attributes; }
                    set { _attributes = value; }
                }

                /// <summary>
                /// barcode
                /// </summary>
                public string barcode
                {
                    // Returns the stored barcode text unchanged; null until set.
                    get { return _barcode; }
                    set { _barcode = value; }
                }

                /// <summary>
                /// brand
                /// </summary>
                public string brand
                {
                    get { return _brand; }
                    set { _brand = value; }
                }

                /// <summary>
                /// cargoCompany
                /// </summary>
                public string cargoCompany
                {
                    get { return _cargoCompany; }
                    set { _cargoCompany = value; }
                }

                /// <summary>
                /// categoryName
                /// </summary>
                public string categoryName
                {
                    get { return _categoryName; }
                    set { _categoryName = value; }
                }

                /// <summary>
                /// currencyType
                /// </summary>
                public string currencyType
                {
                    get { return _currencyType; }
                    set { _currencyType = value; }
                }

                /// <summary>
                /// description
                /// </summary>
                public string description
                {
                    get { return _description; }
                    set { _description = value; }
                }

                /// <summary>
                /// gender
                /// </summary>
                public string gender
                {
                    get { return _gender; }
                    set { _gender = value; }
                }

                /// <summary>
                /// color
                /// </summary>
                public string color
                {
                    get { return _color; }
                    set { _color = value; }
                }

                /// <summary>
                /// images
                /// </summary>
                public List<Image> images
                {
                    // Returns the stored list of nested Image objects; null on a fresh Item.
                    get { return _images; }
                    set { _images = value; }
                }

                /// <summary>
                /// listPrice
                /// </summary>
                public double listPrice
                {
                    // Returns the stored double exactly as assigned, with no rounding to currency
                    // precision.
                    get { return _listPrice; }
                    set { _listPrice = value; }
                }

                /// <summary>
                /// productMainId
                /// </summary>
                public string productMainId
                {
                    // Returns the stored text; nothing here relates it to barcode or stockCode.
                    get { return _productMainId; }
                    set { _productMainId = value; }
                }

                /// <summary>
                /// quantity
                /// </summary>
                public int quantity
                {
                    // Returns the stored int; 0 if never set, which reads the same as an explicit
                    // quantity of zero.
                    get { return _quantity; }
                    set { _quantity = value; }
                }

                /// <summary>
                /// salePrice
                /// </summary>
                public double salePrice
                {
                    // Returns the stored double unchanged; it is not compared against listPrice
                    // anywhere in this class.
                    get { return _salePrice; }
                    set { _salePrice = value; }
                }

            }
        }

        #endregion
        #endregion

    }
}
