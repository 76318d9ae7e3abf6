/*
 * Nested plain data classes that Json.NET maps to and from JSON by property name, with no logic
 * beyond storing values. OrderListResult wraps a list of Satis order lines with two counts.
 * ProductListResult wraps Urunler product entries with a total. GuncellemeSonucu holds an update
 * reply plus two values that JSON never touches. StatusUpdateForSupplierIntegrationResult lists
 * CancellationResult entries keyed by orderItemId, and CancelOrderObject2 carries a list of order
 * line ids.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    internal partial class BLCiceksepetiAktarim : BLUrunAktarim
    {
        public partial class Satis
        {
            /// <summary>
            /// Each Satis accessor reads and writes the private field of the same name prefixed
            /// with an underscore, with no checks. Any value, including null for string and object
            /// members, passes straight through.
            /// </summary>
            public List<object> orderItemTextListModel { get { return _orderItemTextListModel; } set { _orderItemTextListModel = value; } }
            /// <summary>
            /// Money values are binary doubles, so they carry rounding: 0.1 + 0.2 gives
            /// 0.30000000000000004, not 0.3. Round before comparing or summing totals.
            /// </summary>
            public double discount { get { return _discount; } set { _discount = value; } }
            public double totalPrice { get { return _totalPrice; } set { _totalPrice = value; } }
            public double cargoPrice { get { return _cargoPrice; } set { _cargoPrice = value; } }
            public double invoicePrice { get { return _invoicePrice; } set { _invoicePrice = value; } }
            public double itemPrice { get { return _itemPrice; } set { _itemPrice = value; } }
            public double tax { get { return _tax; } set { _tax = value; } }
            public string receiverName { get { return _receiverName; } set { _receiverName = value; } }
            public string receiverPhone { get { return _receiverPhone; } set { _receiverPhone = value; } }
            public string receiverAddress { get { return _receiverAddress; } set { _receiverAddress = value; } }
            public string deliveryType { get { return _deliveryType; } set { _deliveryType = value; } }
            /// <summary>
            /// Members typed object, such as deliveryDate, cargoNumber, shipmentTrackingUrl,
            /// deliveryOptionName and cancellationResult, accept any JSON value, null included.
            /// Callers must check the runtime type before using them.
            /// </summary>
            public object deliveryDate { get { return _deliveryDate; } set { _deliveryDate = value; } }
            public string requestedDeliveryDate { get { return _requestedDeliveryDate; } set { _requestedDeliveryDate = value; } }
            public string cargoCompany { get { return _cargoCompany; } set { _cargoCompany = value; } }
            public string receiverCity { get { return _receiverCity; } set { _receiverCity = value; } }
            public string receiverRegion { get { return _receiverRegion; } set { _receiverRegion = value; } }
            public string receiverDistrict { get { return _receiverDistrict; } set { _receiverDistrict = value; } }
            public string senderName { get { return _senderName; } set { _senderName = value; } }
            public string senderAddress { get { return _senderAddress; } set { _senderAddress = value; } }
            public string senderTaxNumber { get { return _senderTaxNumber; } set { _senderTaxNumber = value; } }
            public string senderTaxOfficeName { get { return _senderTaxOfficeName; } set { _senderTaxOfficeName = value; } }
            public string senderCity { get { return _senderCity; } set { _senderCity = value; } }
            public string senderRegion { get { return _senderRegion; } set { _senderRegion = value; } }
            public string senderDistrict { get { return _senderDistrict; } set { _senderDistrict = value; } }
            public object cargoNumber { get { return _cargoNumber; } set { _cargoNumber = value; } }
            public object shipmentTrackingUrl { get { return _shipmentTrackingUrl; } set { _shipmentTrackingUrl = value; } }
            /// <summary>
            /// When a key is missing from the JSON, a non-nullable int keeps 0. An explicit null
            /// value makes Json.NET throw when converting to int.
            /// </summary>
            public int productId { get { return _productId; } set { _productId = value; } }
            public string productCode { get { return _productCode; } set { _productCode = value; } }
            public string code { get { return _code; } set { _code = value; } }
            public string name { get { return _name; } set { _name = value; } }
            public int quantity { get { return _quantity; } set { _quantity = value; } }
            public string quantityUnit { get { return _quantityUnit; } set { _quantityUnit = value; } }
            public string invoiceEmail { get { return _invoiceEmail; } set { _invoiceEmail = value; } }
            public bool isOrderStatusActive { get { return _isOrderStatusActive; } set { _isOrderStatusActive = value; } }
            public string partialNumber { get { return _partialNumber; } set { _partialNumber = value; } }
            public string senderCompanyName { get { return _senderCompanyName; } set { _senderCompanyName = value; } }
            public double allowanceRate { get { return _allowanceRate; } set { _allowanceRate = value; } }
            public double credit { get { return _credit; } set { _credit = value; } }
            public object deliveryOptionName { get { return _deliveryOptionName; } set { _deliveryOptionName = value; } }
            public string deliveryTime { get { return _deliveryTime; } set { _deliveryTime = value; } }
            public object cancellationResult { get { return _cancellationResult; } set { _cancellationResult = value; } }

            /// <summary>
            /// branchDiscountPart and csDiscountPart are stored independently of discount, and
            /// nothing here checks that the parts add up to it.
            /// </summary>
            public double branchDiscountPart { get { return _branchDiscountPart; } set { _branchDiscountPart = value; } }

            public double csDiscountPart { get { return _csDiscountPart; } set { _csDiscountPart = value; } }

            // The order and order line this line belongs to, and the line's status, which the status updates read.
            public int orderId { get; set; }
            public int orderItemId { get; set; }
            public int orderItemStatusId { get; set; }

        }

        /// <summary>
        /// Holds one reply of the order listing.
        /// </summary>
        public class OrderListResult
        {
            /// <summary>
            /// Both counts are kept exactly as sent, and nothing ties them to the number of entries
            /// in the list.
            /// </summary>
            public int orderListCount { get; set; }
            public int pageCount { get; set; }
            /// <summary>
            /// Stays null if the key is absent, so check it before iterating.
            /// </summary>
            public List<Satis> supplierOrderListWithBranch { get; set; }
        }

        public class GuncellemeSonucu
        {
            /// <summary>
            /// batchId, errorMessage and detailMessages are read from JSON. An empty or missing
            /// batchId leaves it null and does not set IsError.
            /// </summary>
            public string batchId { get; set; }
            public string errorMessage { get; set; }
            public string detailMessages { get; set; }

            /// <summary>
            /// JsonIgnore keeps IsError and ErrorMessage out of both reading and writing, so they
            /// only ever hold what code assigns after parsing. ErrorMessage differs from the
            /// JSON-bound errorMessage only in letter case.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore]
            public bool IsError { get; set; }
            [Newtonsoft.Json.JsonIgnore]
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// One product entry of a product listing.
        /// </summary>
        public class Urunler
        {
            public string productName { get; set; }
            public string productCode { get; set; }
            public string stockCode { get; set; }
            public bool isActive { get; set; }
            public int categoryId { get; set; }
            public string categoryName { get; set; }
            public string mainProductCode { get; set; }
            public string productStatusType { get; set; }
            public string description { get; set; }
            public object supplierDescription { get; set; }
            public string link { get; set; }
            public object mediaLink { get; set; }
            public int deliveryMessageType { get; set; }
            public int deliveryType { get; set; }
            public bool isUseStockQuantity { get; set; }
            /// <summary>
            /// stockQuantity is a plain int that defaults to 0 when the key is absent. Its relation
            /// to isUseStockQuantity is not enforced here.
            /// </summary>
            public int stockQuantity { get; set; }
            public double salesPrice { get; set; }
            public double listPrice { get; set; }
            public string barcode { get; set; }
            /// <summary>
            /// Left null rather than empty when the key is missing.
            /// </summary>
            public List<string> images { get; set; }
            public List<object> attributes { get; set; }
        }

        /// <summary>
        /// totalCount is stored as sent and may differ from products.Count. Nothing here compares
        /// the two.
        /// </summary>
        public class ProductListResult
        {
            public int totalCount { get; set; }
            public List<Urunler> products { get; set; }
        }

        /// <summary>
        /// Outcome for a single order line. If a key is absent, isSuccess stays false and message
        /// stays null, so a missing flag reads as failure.
        /// </summary>
        public class CancellationResult
        {
            public int orderItemId { get; set; }
            public bool isSuccess { get; set; }
            public string message { get; set; }
        }

        public class StatusUpdateForSupplierIntegrationResult
        {
            /// <summary>
            /// Null when the reply lacks this key, so check before looking up entries by
            /// orderItemId.
            /// </summary>
            public List<CancellationResult> statusUpdateForSupplierIntegrations { get; set; }
        }

        public class CancelOrderObject2
        {
            /// <summary>
            /// Serializes as one array: ids 5 and 7 give {"orderItemIds":[5,7]}. A null list is
            /// written as "orderItemIds":null under Json.NET's default settings.
            /// </summary>
            public List<int> orderItemIds { get; set; }
        }
    }
}
