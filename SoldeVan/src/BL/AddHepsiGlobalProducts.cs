/*
 * Declares plain data classes for marketplace orders: customer billing and shipping records,
 * product details for an order item, a pack request with its items and its response, and a paged
 * search request with the nested list it returns. Every class follows one pattern, a private
 * backing field behind a public get/set property, with no validation, logic or shared state.
 * Values are therefore whatever a caller or a deserializer puts in. Nesting sets the data path: a
 * list result reaches items through data, then data again, then each entry's order and its
 * order_items, while a pack request carries its items as a list.
 */
using MarketPlace.Model;
using System.Collections.Generic;

using MarketPlace.Tools;

using RestSharp;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Windows;

namespace SoldeVan.BL
{
    /// <summary>
    /// Holds one billing contact as flat fields. The lowercase underscore property names carry no
    /// JSON attributes, so under default Newtonsoft.Json settings each property name is itself the
    /// JSON key, and renaming a property changes the key it maps to.
    /// </summary>
    public class HepsiGlobalCustomerBilling
    {

        /// <summary>
        /// Like every int field here, id is 0 until set, so a zero id cannot be told apart from one
        /// that was never filled.
        /// </summary>
        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        int _company_id;

        public int company_id
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        /// <summary>
        /// remote_id is a string while id and company_id are ints; the class keeps both kinds of
        /// identifier side by side, and nothing links them.
        /// </summary>
        string _remote_id;

        public string remote_id
        {
            get { return _remote_id; }
            set { _remote_id = value; }
        }

        string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        string _email;

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        string _country_code;

        public string country_code
        {
            get { return _country_code; }
            set { _country_code = value; }
        }

        string _phone;

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        string _alternate_phone;

        public string alternate_phone
        {
            get { return _alternate_phone; }
            set { _alternate_phone = value; }
        }

        string _district;

        public string district
        {
            get { return _district; }
            set { _district = value; }
        }

        string _city;

        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        string _town;

        public string town
        {
            get { return _town; }
            set { _town = value; }
        }

        string _zipcode;

        public string zipcode
        {
            get { return _zipcode; }
            set { _zipcode = value; }
        }

        /// <summary>
        /// Timestamps are kept as raw strings with no parsing, so any format arrives unchanged and
        /// null means the value was never set; updated_at and deleted_at follow the same rule.
        /// </summary>
        string _created_at;

        public string created_at
        {
            get { return _created_at; }
            set { _created_at = value; }
        }

        string _updated_at;

        public string updated_at
        {
            get { return _updated_at; }
            set { _updated_at = value; }
        }

        string _deleted_at;

        public string deleted_at
        {
            get { return _deleted_at; }
            set { _deleted_at = value; }
        }

    }

    /// <summary>
    /// Same fields and types as HepsiGlobalCustomerBilling, but a separate class with no shared
    /// base. A field added or renamed in one must be changed in the other by hand to keep the two
    /// shapes alike.
    /// </summary>
    public class HepsiGlobalCustomerShipping
    {

        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        int _company_id;

        public int company_id
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        string _remote_id;

        public string remote_id
        {
            get { return _remote_id; }
            set { _remote_id = value; }
        }

        string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        string _email;

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        string _country_code;

        public string country_code
        {
            get { return _country_code; }
            set { _country_code = value; }
        }

        string _phone;

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        string _alternate_phone;

        public string alternate_phone
        {
            get { return _alternate_phone; }
            set { _alternate_phone = value; }
        }

        string _district;

        public string district
        {
            get { return _district; }
            set { _district = value; }
        }

        string _city;

        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        string _town;

        public string town
        {
            get { return _town; }
            set { _town = value; }
        }

        string _zipcode;

        public string zipcode
        {
            get { return _zipcode; }
            set { _zipcode = value; }
        }

        string _created_at;

        public string created_at
        {
            get { return _created_at; }
            set { _created_at = value; }
        }

        string _updated_at;

        public string updated_at
        {
            get { return _updated_at; }
            set { _updated_at = value; }
        }

        string _deleted_at;

        public string deleted_at
        {
            get { return _deleted_at; }
            set { _deleted_at = value; }
        }

    }

    /// <summary>
    /// Product details attached to an order item. Category and brand each appear twice, as an int
    /// id and as a string remote id, and the class does not check that the pairs agree.
    /// </summary>
    public class HepsiGlobalOrderItemVariantProducts
    {

        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        int _company_id;

        public int company_id
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        int _category_id;

        public int category_id
        {
            get { return _category_id; }
            set { _category_id = value; }
        }

        int _brand_id;

        public int brand_id
        {
            get { return _brand_id; }
            set { _brand_id = value; }
        }

        string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        string _remote_category_id;

        public string remote_category_id
        {
            get { return _remote_category_id; }
            set { _remote_category_id = value; }
        }

        string _remote_brand_id;

        public string remote_brand_id
        {
            get { return _remote_brand_id; }
            set { _remote_brand_id = value; }
        }

        string _spu;

        public string spu
        {
            get { return _spu; }
            set { _spu = value; }
        }

        string _default_image_url;

        public string default_image_url
        {
            get { return _default_image_url; }
            set { _default_image_url = value; }
        }

        int _tax_class_id;

        public int tax_class_id
        {
            get { return _tax_class_id; }
            set { _tax_class_id = value; }
        }

        /// <summary>
        /// is_active defaults to false, so an object built without setting it reads as inactive.
        /// </summary>
        bool _is_active;

        public bool is_active
        {
            get { return _is_active; }
            set { _is_active = value; }
        }

        /// <summary>
        /// fulfillment_day and guarantee are plain ints with no range check, so negative values are
        /// stored as given.
        /// </summary>
        int _fulfillment_day;

        public int fulfillment_day
        {
            get { return _fulfillment_day; }
            set { _fulfillment_day = value; }
        }

        int _guarantee;

        public int guarantee
        {
            get { return _guarantee; }
            set { _guarantee = value; }
        }


    }

    /// <summary>
    /// Pack request built from an order id, a remote id and a list of item id and quantity pairs.
    /// </summary>
    public class HepsiGlobaCreatePack
    {

        int _order_id;

        public int order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }



        string _remote_id;

        public string remote_id
        {
            get { return _remote_id; }
            set { _remote_id = value; }
        }



        /// <summary>
        /// items starts as null, not as an empty list, so a caller must assign a list before adding
        /// to it; otherwise Add throws NullReferenceException.
        /// </summary>
        List<HepsiGlobalCreatePackItems> _items;

        public List<HepsiGlobalCreatePackItems> items
        {
            get { return _items; }
            set { _items = value; }
        }



    }

    /// <summary>
    /// One line of a pack request. quantity is not checked against anything, so zero or negative
    /// counts pass through unchanged.
    /// </summary>
    public class HepsiGlobalCreatePackItems
    {

        int _order_item_id;

        public int order_item_id
        {
            get { return _order_item_id; }
            set { _order_item_id = value; }
        }

        int _quantity;

        public int quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }


    }

    /// <summary>
    /// Result of a pack request. error_code is an int that defaults to 0, message is a string, and
    /// data stays null when nothing fills it, so readers should check data before reading id or
    /// tracking_barcodes.
    /// </summary>
    public class HepsiGlobalCreatePackResponse
    {
        int _error_code;

        public int error_code
        {
            get { return _error_code; }
            set { _error_code = value; }
        }

        string _message;

        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        HepsiGlobalCreatePackData _data;

        public HepsiGlobalCreatePackData data
        {
            get { return _data; }
            set { _data = value; }
        }



    }

    public class HepsiGlobalCreatePackData
    {

        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// tracking_barcodes is one string, not a list, so several barcodes, if present, stay in
        /// whatever single-string form they were given.
        /// </summary>
        string _tracking_barcodes;

        public string tracking_barcodes
        {
            get { return _tracking_barcodes; }
            set { _tracking_barcodes = value; }
        }

    }

    /// <summary>
    /// Paging request made of start and length. Neither is bounded: for example, start 0 and length
    /// 50 pass as given, and so would negative numbers.
    /// </summary>
    public class HepsiglobalUnfilledOrderSearchPost
    {
        int _start;

        public int start
        {
            get { return _start; }
            set { _start = value; }
        }

        int _length;

        public int length
        {
            get { return _length; }
            set { _length = value; }
        }

    }

    /// <summary>
    /// Outer layer of the list result. Reaching one item takes two data hops, for example
    /// list.data.data[0].order.order_items[0].quantity, and every hop is null until populated.
    /// </summary>
    public class HepsiGlobalUnfilledOrderList
    {
        HepsiGlobalUnfilledOrderListData _data;

        public HepsiGlobalUnfilledOrderListData data
        {
            get { return _data; }
            set { _data = value; }
        }



    }

    public class HepsiGlobalUnfilledOrderListData
    {
        /// <summary>
        /// The inner list is null rather than empty when unset, so iterating it needs a null check
        /// first.
        /// </summary>
        List<HepsiGlobalUnfilledOrderListDataList> _data;

        public List<HepsiGlobalUnfilledOrderListDataList> data
        {
            get { return _data; }
            set { _data = value; }
        }



    }

    /// <summary>
    /// One entry has its own id and order_id plus a nested order object with its own id; nothing
    /// here ties order_id to order.id.
    /// </summary>
    public class HepsiGlobalUnfilledOrderListDataList
    {

        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        int _order_id;

        public int order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        int _quantity;

        public int quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// order may be null, and even when it is set, its order_items list may still be null.
        /// </summary>
        HepsiGlobalUnfilledOrder _order;

        public HepsiGlobalUnfilledOrder order
        {
            get { return _order; }
            set { _order = value; }
        }



    }

    public class HepsiGlobalUnfilledOrder
    {

        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        List<HepsiGlobalUnfilledOrderItems> _order_items;

        public List<HepsiGlobalUnfilledOrderItems> order_items
        {
            get { return _order_items; }
            set { _order_items = value; }
        }

    }

    /// <summary>
    /// Item inside an unfilled order, holding just an id and a quantity, both 0 when unset.
    /// </summary>
    public class HepsiGlobalUnfilledOrderItems
    {
        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        int _quantity;

        public int quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

    }

}
