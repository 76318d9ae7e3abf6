/*
 * Defines data-only classes with no logic. DordadorAttributesValueRespons holds lists of coded
 * values, each list and value carrying a code and a label. DordadorProductRequest nests the
 * XmlSerializer classes for an import document. Import is the root element, holding Products,
 * where each product is a list of code/value attribute pairs, and Offers, where each offer is one
 * priced stock line. Callers fill the properties and pass the root to a serializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SoldeVan.BL
{


    public class DordadorAttributesValueRespons
    {
        public DordadorAttributesValueRespons()
        {
        }

        private List<Values_Lists> _values_lists;
        /// <summary>
        /// Stays null until assigned, because the constructor creates no list, so readers must
        /// check for null before iterating.
        /// </summary>
        public List<Values_Lists> values_lists { get { return _values_lists; } set { this._values_lists = value; } }

        /// <summary>
        /// One named group of values; its values list is also null until set.
        /// </summary>
        public class Values_Lists
        {
            private string _code;
            private string _label;
            private List<Value> _values;

            public Values_Lists()
            {
            }

            public string code { get { return _code; } set { this._code = value; } }
            public string label { get { return _label; } set { this._label = value; } }
            public List<Value> values { get { return _values; } set { this._values = value; } }
        }

        public class Value
        {
            private string _code;
            private string _label;

            public Value()
            {
            }

            public string code { get { return _code; } set { this._code = value; } }
            public string label { get { return _label; } set { this._label = value; } }
        }

    }

    public class DordadorProductRequest
    {
        /// <summary>
        /// Only groups the nested XML types and has no members of its own.
        /// </summary>
        public DordadorProductRequest()
        {
        }

        /// <summary>
        /// XmlRoot applies only when an Offer is serialized on its own; inside Offers, the
        /// XmlElement name on that member sets the element name.
        /// </summary>
        [XmlRoot(ElementName = "offer")]
        public class Offer
        {
            private string _sku;
            private string _productId;
            private string _productIdType;
            private string _description;
            private string _internalDescription;
            /// <summary>
            /// XmlSerializer writes double values culture-invariantly, so 12.5 becomes "12.5"
            /// whatever the machine's locale.
            /// </summary>
            private double _price;
            private string _priceAdditionalInfo;
            private int _quantity;
            private int _minQuantityAlert;
            private int _state;
            /// <summary>
            /// No Specified flag goes with this DateTime, so it is always written, and it is
            /// DateTime's default value when left unset.
            /// </summary>
            private DateTime _availableStartDate;
            /// <summary>
            /// With DiscountpriceSpecified, this follows XmlSerializer's Specified pattern:
            /// discount-price is written only when the flag is true. On reading, the flag is set
            /// when the element was present.
            /// </summary>
            [XmlElement(ElementName = "discount-price")]
            public double Discountprice;
            /// <summary>
            /// XmlIgnore keeps the flag itself out of the XML, so it acts only as a switch.
            /// </summary>
            [XmlIgnore]
            public bool DiscountpriceSpecified;

            /// <summary>
            /// Same pattern as discount-price: discount-start-date is written only when
            /// DiscountstartdateSpecified is true.
            /// </summary>
            [XmlElement(ElementName = "discount-start-date")]
            public DateTime Discountstartdate;

            [XmlIgnore]
            public bool DiscountstartdateSpecified;
            private int _maxOrderQuantity;
            private string _updateDelete;
            private int _leadTimeToShip;

            [XmlElement(ElementName = "sku")]
            public string Sku { get { return this._sku; } set { this._sku = value; } }

            [XmlElement(ElementName = "product-id")]
            public string Productid { get { return this._productId; } set { this._productId = value; } }

            [XmlElement(ElementName = "product-id-type")]
            public string Productidtype { get { return this._productIdType; } set { this._productIdType = value; } }

            [XmlElement(ElementName = "description")]
            public string Description { get { return this._description; } set { this._description = value; } }

            [XmlElement(ElementName = "internal-description")]
            public string Internaldescription { get { return this._internalDescription; } set { this._internalDescription = value; } }

            [XmlElement(ElementName = "price")]
            public double Price { get { return this._price; } set { this._price = value; } }

            [XmlElement(ElementName = "price-additional-info")]
            public string Priceadditionalinfo { get { return this._priceAdditionalInfo; } set { this._priceAdditionalInfo = value; } }

            /// <summary>
            /// Int fields have no Specified flag, so each is always written and reads as 0 when
            /// never set.
            /// </summary>
            [XmlElement(ElementName = "quantity")]
            public int Quantity { get { return this._quantity; } set { this._quantity = value; } }

            [XmlElement(ElementName = "min-quantity-alert")]
            public int Minquantityalert { get { return this._minQuantityAlert; } set { this._minQuantityAlert = value; } }

            [XmlElement(ElementName = "state")]
            public int State { get { return this._state; } set { this._state = value; } }

            [XmlElement(ElementName = "available-start-date")]
            public DateTime Availablestartdate { get { return this._availableStartDate; } set { this._availableStartDate = value; } }

            [XmlElement(ElementName = "max-order-quantity")]
            public int Maxorderquantity { get { return this._maxOrderQuantity; } set { this._maxOrderQuantity = value; } }

            [XmlElement(ElementName = "update-delete")]
            public string Updatedelete { get { return this._updateDelete; } set { this._updateDelete = value; } }

            /// <summary>
            /// The camel-case C# name has no effect on the output, because the element name is
            /// fixed by the attribute.
            /// </summary>
            [XmlElement(ElementName = "leadtime-to-ship")]
            public int leadTimeToShip { get { return this._leadTimeToShip; } set { this._leadTimeToShip = value; } }
        }

        [XmlRoot(ElementName = "offers")]
        public class Offers
        {
            /// <summary>
            /// XmlElement on a list writes each offer directly inside offers with no extra wrapper.
            /// A null list writes no offer elements.
            /// </summary>
            [XmlElement(ElementName = "offer")]
            public List<Offer> Offer { get; set; }
        }

        [XmlRoot(ElementName = "attribute")]
        public class Attribute
        {
            private string _code;
            private string _value;

            [XmlElement(ElementName = "code")]
            public string Code { get { return this._code; } set { this._code = value; } }

            [XmlElement(ElementName = "value")]
            public string Value { get { return this._value; } set { this._value = value; } }
        }

        [XmlRoot(ElementName = "product")]
        public class Product
        {
            /// <summary>
            /// Same flattening as in Offers: each attribute appears directly inside product.
            /// </summary>
            [XmlElement(ElementName = "attribute")]
            public List<Attribute> Attribute { get; set; }
        }

        [XmlRoot(ElementName = "products")]
        public class Products
        {
            /// <summary>
            /// Each product is written directly under products, and a null list gives an empty
            /// products element.
            /// </summary>
            [XmlElement(ElementName = "product")]
            public List<Product> Product { get; set; }
        }

        /// <summary>
        /// Import is the document root, so this XmlRoot name is the outer element when an Import is
        /// serialized.
        /// </summary>
        [XmlRoot(ElementName = "import")]
        public class Import
        {
            private Products _products;
            private Offers _offers;
            /// <summary>
            /// Products and Offers are optional: a null value omits that element entirely rather
            /// than writing an empty one.
            /// </summary>
            [XmlElement(ElementName = "products")]
            public Products Products { get { return this._products; } set { this._products = value; } }

            [XmlElement(ElementName = "offers")]
            public Offers Offers { get { return this._offers; } set { this._offers = value; } }
        }
    }
}
