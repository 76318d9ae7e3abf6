/*
 * Plain data classes for the HepsiExpress product, update, store, discount and listing messages,
 * with no logic of their own. Every property only reads or writes its field, so values pass
 * through unchanged. Reference and list members stay null until assigned, except the two lists
 * that start empty. Larger classes hold smaller ones by reference, such as a response holding its
 * data object or its error list.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Result of a product creation call: success, code, version and message describe the outcome,
    /// and data carries the tracking id when one is returned.
    /// </summary>
    public class HepsiExpressCreateProductResponse
    {
        bool _success;
        int _code;
        int _version;
        string _message;
        HepsiExpressCreateProductResponseData _data;
        public bool success { get { return this._success; } set { this._success = value; } }
        public int code { get { return this._code; } set { this._code = value; } }
        public int version { get { return this._version; } set { this._version = value; } }
        public string message { get { return this._message; } set { this._message = value; } }
        public HepsiExpressCreateProductResponseData data { get { return this._data; } set { this._data = value; } }
        /// <summary>
        /// Unlike the other members, this has no backing field and no initializer, so it is null
        /// rather than empty when nothing sets it; check for null before iterating.
        /// </summary>
        public List<HepsiExpressCreateProductError> errors { get; set; }
    }

    public class HepsiExpressCreateProductError
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Holds only the tracking id, reached through HepsiExpressCreateProductResponse.data, which
    /// may itself be null.
    /// </summary>
    public class HepsiExpressCreateProductResponseData
    {
        string _trackingId;
        public string trackingId { get { return this._trackingId; } set { this._trackingId = value; } }
    }

    /// <summary>
    /// Pairs an id with a list of errors; the list is null until set, so an absent list and an
    /// empty one must both be handled by readers.
    /// </summary>
    public class HepsiExpressUrunGuncelleResponse
    {
        string _id;
        List<HepsiExpressGuncelleErrors> _errors;
        public string id { get { return this._id; } set { this._id = value; } }
        public List<HepsiExpressGuncelleErrors> errors { get { return this._errors; } set { this._errors = value; } }
    }

    public class HepsiExpressGuncelleErrors
    {
        string _message;
        /// <summary>
        /// An int level per error, with no range enforced here; any meaning given to its values
        /// belongs to the code that reads it.
        /// </summary>
        int _xmlErrorLevel;
        public string message { get { return this._message; } set { this._message = value; } }
        public int xmlErrorLevel { get { return this._xmlErrorLevel; } set { this._xmlErrorLevel = value; } }
    }

    /// <summary>
    /// Progress of an update run: processed and total are plain ints, so a caller can compare them,
    /// e.g. processed 40 of total 100, and both default to 0 when unset.
    /// </summary>
    public class UrunGuncelleKontrol
    {
        string _id;
        string _status;
        int _processed;
        /// <summary>
        /// Kept as a string, not a DateTime, so no parsing or time-zone handling happens in this
        /// class.
        /// </summary>
        string _createdAt;
        int _total;
        List<UrunGuncelleResponseErrors> _errors;
        public string id { get { return this._id; } set { this._id = value; } }
        public string status { get { return this._status; } set { this._status = value; } }
        public int processed { get { return this._processed; } set { this._processed = value; } }
        public string createdAt { get { return this._createdAt; } set { this._createdAt = value; } }
        public int total { get { return this._total; } set { this._total = value; } }
        public List<UrunGuncelleResponseErrors> errors { get { return this._errors; } set { this._errors = value; } }
    }

    /// <summary>
    /// One failed element of an update run, identified by its elementNo and both SKUs, with its own
    /// list of error strings.
    /// </summary>
    public class UrunGuncelleResponseErrors
    {
        int _elementNo;
        string _hepsiburadaSku;
        string _merchantSku;
        List<string> _errors;
        public int elementNo { get { return this._elementNo; } set { this._elementNo = value; } }
        public string hepsiburadaSku { get { return this._hepsiburadaSku; } set { this._hepsiburadaSku = value; } }
        public string merchantSku { get { return this._merchantSku; } set { this._merchantSku = value; } }
        public List<string> errors { get { return this._errors; } set { this._errors = value; } }
    }

    /// <summary>
    /// Four string fields with no defaults or checks; any field left unset stays null.
    /// </summary>
    public class HepsiExpressHizliUrunYukle
    {
        string _merchant;
        string _merchantSku;
        string _productName;
        string _barcode;
        public string merchant { get { return this._merchant; } set { this._merchant = value; } }
        public string merchantSku { get { return this._merchantSku; } set { this._merchantSku = value; } }
        public string productName { get { return this._productName; } set { this._productName  = value; } }
        public string barcode { get { return this._barcode; } set { this._barcode = value; } }
    }

    public class HepsiExpressHizliUrunResponse
    {
        string _trackingId;
        public string trackingId { get { return this._trackingId; } set { this._trackingId = value; } }
    }

    /// <summary>
    /// One page of matched products: number and numberOfElements describe the current page, while
    /// totalElements and totalPages describe the whole result, so a caller can keep reading while
    /// more pages remain.
    /// </summary>
    public class HepsiExpressEslesenUrunler
    {
        bool _success;
        int _code;
        string _message;
        int _totalElements;
        int _totalPages;
        int _number;
        int _numberOfElements;
        /// <summary>
        /// Items of the current page only; numberOfElements is stored separately and is not
        /// computed from this list.
        /// </summary>
        List<HepsiExpressEslesenUrunlerData> _data;

        public bool success { get { return this._success; } set { this._success = value; } }
        public int code { get { return this._code; } set { this._code = value; } }
        public string message { get { return this._message; } set { this._message = value; } }
        public int totalElements { get { return this._totalElements; } set { this._totalElements = value; } }
        public int totalPages { get { return this._totalPages; } set { this._totalPages = value; } }
        public int number { get { return this._number; } set { this._number = value; } }
        public int numberOfElements { get { return this._numberOfElements; } set { this._numberOfElements = value; } }
        public List<HepsiExpressEslesenUrunlerData> data { get { return this._data; } set { this._data = value; } }
    }

    /// <summary>
    /// One matched product, linking merchantSku and barcode to hbSku, with productStatus as a raw
    /// string.
    /// </summary>
    public class HepsiExpressEslesenUrunlerData
    {
        string _merchantSku;
        string _barcode;
        string _hbSku;
        string _productStatus;
        public string merchantSku { get { return this._merchantSku; } set { this._merchantSku = value; } }
        public string barcode { get { return this._barcode; } set { this._barcode = value; } }
        public string hbSku { get { return this._hbSku; } set { this._hbSku = value; } }
        public string productStatus { get { return this._productStatus; } set { this._productStatus = value; } }
    }


    public class HPEApproveRejectPost
    {
        string _merchant;
        /// <summary>
        /// Starts as an empty list, so SKUs can be added right away; the setter can still replace
        /// it with null or another list.
        /// </summary>
        List<string> _merchantSkuList = new List<string>();
        public string merchant { get { return this._merchant; } set { this._merchant = value; } }
        public List<string> merchantSkuList { get { return this._merchantSkuList; } set { this._merchantSkuList = value; } }
    }

    /// <summary>
    /// Wrapper whose items list is null until set.
    /// </summary>
    public class HepsiExpressMagaza
    {
        List<HepsiExpressMagazaItems> _items;
        public List<HepsiExpressMagazaItems> items { get { return this._items; } set { this._items = value; } }
    }

    public class HepsiExpressMagazaItems
    {
        string _id;
        string _name;
        /// <summary>
        /// isActive and isSuspended are independent flags, and this class does not keep them
        /// consistent with each other.
        /// </summary>
        bool _isActive;
        bool _isSuspended;
        string _createdAt;
        public string id { get { return this._id; } set { this._id = value; } }
        public string name { get { return this._name; } set { this._name = value; } }
        public bool isActive { get { return this._isActive; } set { this._isActive = value; } }
        public bool isSuspended { get { return this._isSuspended; } set { this._isSuspended = value; } }
        public string createdAt { get { return this._createdAt; } set { this._createdAt = value; } }
    }

    /// <summary>
    /// A discount to create: amount, dates and SKU list are stored as given, with no check that
    /// startDate precedes endDate or that the list is non-empty.
    /// </summary>
    public class HepsiExpressDiscountPrice
    {
        string _discountName;
        /// <summary>
        /// A double, so amounts such as 12.5 keep their fraction, but with binary floating-point
        /// rounding.
        /// </summary>
        double _discountAmount;
        string _shortDescription;
        string _startDate;
        string _endDate;
        List<string> _includedSkus;
        public string discountName { get { return this._discountName; } set { this._discountName = value; } }
        public double discountAmount { get { return this._discountAmount; } set { this._discountAmount = value; } }
        public string shortDescription { get { return this._shortDescription; } set { this._shortDescription = value; } }
        public string startDate { get { return this._startDate; } set { this._startDate = value; } }
        public string endDate { get { return this._endDate; } set { this._endDate = value; } }
        public List<string> includedSkus { get { return this._includedSkus; } set { this._includedSkus = value; } }
    }

    public class HepsiExpressDiscountPriceResponse
    {

        string _id;
        /// <summary>
        /// A long, while HepsiExpressDiscountPriceList.campaignId is an int, so an id above
        /// int.MaxValue fits here but not there.
        /// </summary>
        long _campaignId;
        public string id { get { return this._id; } set { this._id = value; } }
        public long campaignId { get { return this._campaignId; } set { this._campaignId = value; } }
    }

    /// <summary>
    /// Carries only a new end date and a pause flag; isPaused defaults to false when not set.
    /// </summary>
    public class HepsiExpressDiscountUpdate
    {
        string _endDate;
        bool _isPaused;
        public string endDate { get { return this._endDate; } set { this._endDate = value; } }
        public bool isPaused { get { return this._isPaused; } set { this._isPaused = value; } }
    }

    /// <summary>
    /// One page of discounts with the limit and offset it was read with; for example, limit 50 and
    /// offset 100 mark the third page of 50.
    /// </summary>
    public class HepsiExpressDiscountPricesGet
    {
        int _limit;
        int _offset;
        List<HepsiExpressDiscountPriceList> _discounts;
        public int limit { get { return this._limit; } set { this._limit = value; } }
        public int offset { get { return this._offset; } set { this._offset = value; } }
        public List<HepsiExpressDiscountPriceList> discounts { get { return this._discounts; } set { this._discounts = value; } }
    }

    /// <summary>
    /// One discount as listed: it uses endTime and amount, whereas HepsiExpressDiscountPrice uses
    /// endDate and discountAmount for matching values.
    /// </summary>
    public class HepsiExpressDiscountPriceList
    {
        string _id;
        string _discountName;
        double _amount;
        string _startDate;
        string _endTime;
        int _campaignId;
        List<string> _includedSkus;
        List<string> _includedMerchants;
        public string id { get { return this._id; } set { this._id = value; } }
        public string discountName { get { return this._discountName; } set { this._discountName = value; } }
        public double amount { get { return this._amount; } set { this._amount = value; } }
        public string startDate { get { return this._startDate; } set { this._startDate = value; } }
        public string endTime { get { return this._endTime; } set { this._endTime = value; } }
        public int campaignId { get { return this._campaignId; } set { this._campaignId = value; } }
        /// <summary>
        /// The property name starts with a capital letter while its field and sibling members do
        /// not, so anything matching names case-sensitively sees IncludedSkus.
        /// </summary>
        public List<string> IncludedSkus { get { return this._includedSkus; } set { this._includedSkus = value; } }
        public List<string> includedMerchants { get { return this._includedMerchants; } set { this._includedMerchants = value; } }

    }

    /// <summary>
    /// Values of one category attribute, as HepsiExpressApi.GetOzellikDegerleri reads them.
    /// </summary>
    public class HepsiExpressAttributesValues
    {
        /// <summary>
        /// Null until set, so an attribute with no values can arrive as null rather than as an
        /// empty list.
        /// </summary>
        public List<HepsiExpressAttributesValuesData> data { get; set; }
    }

    public class HepsiExpressAttributesValuesData
    {
        /// <summary>
        /// The only member, so each value arrives as a plain string with no id or code attached.
        /// </summary>
        public string value { get; set; }
    }

    /// <summary>
    /// The store's listings, read page by page; listings starts empty so pages can be added to it.
    /// </summary>
    public class HepsiExpressUrunler
    {
        /// <summary>
        /// The initializer lets each page's listings be appended with AddRange without a null
        /// check, unless the setter later replaces the list.
        /// </summary>
        public List<HepsiExpressListing> listings { get; set; } = new List<HepsiExpressListing>();
    }

    /// <summary>
    /// One listing of the store, with the fields the local product list is filled from.
    /// </summary>
    public class HepsiExpressListing
    {
        public string hbSku { get; set; }
        public string merchantSku { get; set; }
        public string barcode { get; set; }
        public string url { get; set; }
        /// <summary>
        /// A separate object that is null when not set, so reading price.amount needs a null check
        /// first.
        /// </summary>
        public HepsiExpressListingPrice price { get; set; }
        /// <summary>
        /// An int that defaults to 0, so a listing with no stock set reads the same as one with
        /// zero stock.
        /// </summary>
        public int availableStock { get; set; }
    }

    public class HepsiExpressListingPrice
    {
        /// <summary>
        /// A double, carrying the same floating-point rounding as the discount amounts above.
        /// </summary>
        public double amount { get; set; }
    }
}
