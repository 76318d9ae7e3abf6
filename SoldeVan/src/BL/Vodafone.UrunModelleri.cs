/*
 * Defines plain data-transfer shapes for a Vodafone marketplace exchange, nested inside the
 * Vodafone transfer class: a product to send with its parameters, the offerings and stock/price
 * rows read back, orders with paging, and the result envelopes that report each call's outcome.
 * Each type only holds values in private backing fields behind public get/set properties, with no
 * validation or behaviour. The lower-case property names are the key names, so under
 * System.Text.Json's default case-sensitive matching they must match the JSON keys exactly.
 * Renaming a property silently drops that value on read and write.
 */
using System.Collections.Generic;
using System.Resources;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using RestSharp;

namespace SoldeVan.BL
{
    public partial class Vodafone : BLUrunAktarim
    {
        public partial class VodafoneProduct
        {
            /// <summary>
            /// Numeric fields default to zero when unset. A product sent without an assigned
            /// deliveryDuration, quantity, vatRate or maxSaleCount therefore carries 0, not an
            /// absent value.
            /// </summary>
            int _deliveryDuration;
            string _description, _displayName;
            /// <summary>
            /// Reference-type fields such as this list start as null and are never initialised
            /// here. Callers must create the list before adding images and must null-check it after
            /// reading.
            /// </summary>
            List<string> _images;
            /// <summary>
            /// Prices are binary doubles, so a value such as 19.99 is held only approximately.
            /// Round before comparing or formatting instead of testing for exact equality.
            /// </summary>
            double _listPrice;
            string _name;
            int _quantity;
            double _salePrice;
            /// <summary>
            /// dimensionalWeight is text, unlike the numeric price fields. Whatever string is
            /// assigned is carried as-is.
            /// </summary>
            string _stockCode, _title, _variantCode, _dimensionalWeight;
            /// <summary>
            /// vatRate is an int, so a fractional rate cannot be represented and would be truncated
            /// if cast in from a double.
            /// </summary>
            int _vatRate, _maxSaleCount;
            /// <summary>
            /// Starts as null like the other lists. Each entry describes one attribute of the
            /// product.
            /// </summary>
            List<VodafoneProductParameters> _parameters;

            public int deliveryDuration { get => _deliveryDuration; set => _deliveryDuration = value; }
            public string description { get => _description; set => _description = value; }
            public string displayName { get => _displayName; set => _displayName = value; }
            public List<string> images { get => _images; set => _images = value; }
            public double listPrice { get => _listPrice; set => _listPrice = value; }
            public string name { get => _name; set => _name = value; }
            public int quantity { get => _quantity; set => _quantity = value; }
            public double salePrice { get => _salePrice; set => _salePrice = value; }
            public string stockCode { get => _stockCode; set => _stockCode = value; }
            public string title { get => _title; set => _title = value; }
            public string variantCode { get => _variantCode; set => _variantCode = value; }
            public string dimensionalWeight { get => _dimensionalWeight; set => _dimensionalWeight = value; }
            public int vatRate { get => _vatRate; set => _vatRate = value; }
            public int maxSaleCount { get => _maxSaleCount; set => _maxSaleCount = value; }
            public List<VodafoneProductParameters> parameters { get => _parameters; set => _parameters = value; }
        }
        /// <summary>
        /// One attribute of a product. A single attribute can carry several values through the
        /// value list.
        /// </summary>
        public class VodafoneProductParameters
        {
            string _id, _name, _code;
            /// <summary>
            /// Values are strings even when the attribute is numeric. A single-valued attribute is
            /// a one-element list, not a bare string.
            /// </summary>
            List<string> _value;
            /// <summary>
            /// Defaults to false, so an attribute counts as non-variant unless it is set
            /// explicitly.
            /// </summary>
            bool _isVariant;
            string _parameterTypeCode;
            public string id { get => _id; set => _id = value; }
            public string name { get => _name; set => _name = value; }
            public string code { get => _code; set => _code = value; }
            public List<string> value { get => _value; set => _value = value; }
            public bool isVariant { get => _isVariant; set => _isVariant = value; }
            public string parameterTypeCode { get => _parameterTypeCode; set => _parameterTypeCode = value; }
        }
        /// <summary>
        /// Reply to a product send: batchRequestId is the identifier the service returns for the
        /// batch, and result holds the status triple.
        /// </summary>
        public class VodafoneProductResponse
        {
            string _batchRequestId;
            VodafoneProductResponseResult _result;
            public string batchRequestId { get => _batchRequestId; set => _batchRequestId = value; }
            public VodafoneProductResponseResult result { get => _result; set => _result = value; }
        }
        /// <summary>
        /// Reply to an update. It carries the offering's id, code and status next to the result
        /// triple.
        /// </summary>
        public class VodafoneUpdateProductResponse
        {
            VodafoneUpdateProductResponseResult _result;
            string _offeringId, _code, _status;
            public VodafoneUpdateProductResponseResult result { get => _result; set => _result = value; }
            public string offeringId { get => _offeringId; set => _offeringId = value; }
            public string code { get => _code; set => _code = value; }
            public string status { get => _status; set => _status = value; }
        }
        /// <summary>
        /// Has the same three members as the other result types in this file, but the types are
        /// distinct. An instance of one cannot be assigned where another is expected without
        /// copying the fields.
        /// </summary>
        public class VodafoneUpdateProductResponseResult
        {
            string _result, _resultCode, _resultDesc;
            public string result { get => _result; set => _result = value; }
            public string resultCode { get => _resultCode; set => _resultCode = value; }
            public string resultDesc { get => _resultDesc; set => _resultDesc = value; }
        }
        public class VodafoneProductResponseResult
        {
            string _result, _resultCode, _resultDesc;
            public string result { get => _result; set => _result = value; }
            public string resultCode { get => _resultCode; set => _resultCode = value; }
            public string resultDesc { get => _resultDesc; set => _resultDesc = value; }
        }
        /// <summary>
        /// Reply to an offering listing: a result envelope plus the offerings list, which stays
        /// null if the reply holds no offerings key.
        /// </summary>
        public class VodafoneProductList
        {
            VodafoneProductListResult _result;
            /// <summary>
            /// Check for null before iterating. An empty reply leaves this list unset rather than
            /// empty.
            /// </summary>
            List<VodafoneProductListData> _offerings;
            public VodafoneProductListResult result { get => _result; set => _result = value; }
            public List<VodafoneProductListData> offerings { get => _offerings; set => _offerings = value; }
        }
        public class VodafoneProductListResult
        {
            string _result, _resultCode, _resultDesc;
            public string result { get => _result; set => _result = value; }
            public string resultCode { get => _resultCode; set => _resultCode = value; }
            public string resultDesc { get => _resultDesc; set => _resultDesc = value; }
        }
        /// <summary>
        /// One listed offering. offeringId identifies it on the service side, while stockCode and
        /// barcode come from the product data.
        /// </summary>
        public class VodafoneProductListData
        {
            /// <summary>
            /// All text members start as null. Entries read back without a key, such as merchant,
            /// keep null.
            /// </summary>
            string _offeringId, _code, _status, _name, _description, _barcode, _displayName, _title, _merchant;
            /// <summary>
            /// Prices here are numbers, whereas VodafoneStockPriceList carries the same concepts as
            /// strings. Moving a value between the two needs explicit conversion.
            /// </summary>
            double _listPrice;
            double _salePrice;
            int _vatRate;
            int _quantity;
            string _stockCode;
            public string offeringId { get => _offeringId; set => _offeringId = value; }
            public string code { get => _code; set => _code = value; }
            public string status { get => _status; set => _status = value; }
            public string name { get => _name; set => _name = value; }
            public string description { get => _description; set => _description = value; }
            public string barcode { get => _barcode; set => _barcode = value; }
            public string displayName { get => _displayName; set => _displayName = value; }
            public string title { get => _title; set => _title = value; }
            public string merchant { get => _merchant; set => _merchant = value; }
            public double listPrice { get => _listPrice; set => _listPrice = value; }
            public double salePrice { get => _salePrice; set => _salePrice = value; }
            public int vatRate { get => _vatRate; set => _vatRate = value; }
            public int quantity { get => _quantity; set => _quantity = value; }
            public string stockCode { get => _stockCode; set => _stockCode = value; }
        }
        /// <summary>
        /// Request body for a stock and price update, wrapping the rows under an offerings key.
        /// </summary>
        public class VodafoneStockPrice
        {
            List<VodafoneStockPriceList> _offerings;
            public List<VodafoneStockPriceList> offerings { get => _offerings; set => _offerings = value; }
        }
        /// <summary>
        /// One stock/price row. id selects the offering the row applies to.
        /// </summary>
        public class VodafoneStockPriceList
        {
            /// <summary>
            /// Quantity and prices are strings, so callers must format numbers themselves. A
            /// culture that writes 12,5 instead of 12.5 changes the text that gets sent.
            /// </summary>
            string _id, _listPrice, _quantity, _salePrice;
            public string id { get => _id; set => _id = value; }
            public string listPrice { get => _listPrice; set => _listPrice = value; }
            public string quantity { get => _quantity; set => _quantity = value; }
            public string salePrice { get => _salePrice; set => _salePrice = value; }
        }
        /// <summary>
        /// Reply to a stock/price update, with the same batchRequestId and result shape as
        /// VodafoneProductResponse but a distinct type.
        /// </summary>
        public class VodafoneStokPriceResponse
        {
            VodafoneStockPriceResult _result;
            string _batchRequestId;
            public VodafoneStockPriceResult result { get => _result; set => _result = value; }
            public string batchRequestId { get => _batchRequestId; set => _batchRequestId = value; }
        }
        public class VodafoneStockPriceResult
        {
            string _result, _resultCode, _resultDesc;
            public string result { get => _result; set => _result = value; }
            public string resultCode { get => _resultCode; set => _resultCode = value; }
            public string resultDesc { get => _resultDesc; set => _resultDesc = value; }
        }
        /// <summary>
        /// One page of sales orders: listSalesOrders holds the rows of this page, and the three
        /// ints report where it sits in the full result.
        /// </summary>
        public class VodafoneOrders
        {
            VodafoneOrdersResult _result;
            List<VodafoneOrdersList> _listSalesOrders;
            /// <summary>
            /// These three fields are only as reported by the reply. When a key is missing they
            /// stay 0, so a zero totalPages cannot be told apart from an absent value.
            /// </summary>
            int _totalPages, _pageSize, _pageNumber;
            public VodafoneOrdersResult result { get => _result; set => _result = value; }
            public List<VodafoneOrdersList> listSalesOrders { get => _listSalesOrders; set => _listSalesOrders = value; }
            public int totalPages { get => _totalPages; set => _totalPages = value; }
            public int pageSize { get => _pageSize; set => _pageSize = value; }
            public int pageNumber { get => _pageNumber; set => _pageNumber = value; }
        }
        public class VodafoneOrdersResult
        {
            string _result, _resultCode, _resultDesc;
            public string result { get => _result; set => _result = value; }
            public string resultCode { get => _resultCode; set => _resultCode = value; }
            public string resultDesc { get => _resultDesc; set => _resultDesc = value; }
        }
    }
}
