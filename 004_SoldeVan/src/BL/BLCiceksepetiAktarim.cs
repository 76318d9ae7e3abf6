using Newtonsoft.Json;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    internal partial class BLCiceksepetiAktarim : BLUrunAktarim
    {
        public partial class Satis
        {
            /// <summary>
            /// Satis is partial and its properties only wrap fields declared in another part of the
            /// class, so any renaming has to be done in both parts.
            /// </summary>
            public List<object> orderItemTextListModel { get { return ca906cb47ac68fa1fd367958cab1dd2fa; } set { ca906cb47ac68fa1fd367958cab1dd2fa = value; } }
            public double discount { get { return c7b1f369fbf7b2b00e261b04cb7044b34; } set { c7b1f369fbf7b2b00e261b04cb7044b34 = value; } }
            public double totalPrice { get { return c2d19779c243ac33329f714c02b1ee13f; } set { c2d19779c243ac33329f714c02b1ee13f = value; } }
            public double cargoPrice { get { return c003bd01f0fa9f000bb40c4607a13a3fd; } set { c003bd01f0fa9f000bb40c4607a13a3fd = value; } }
            public double invoicePrice { get { return c1ad8d290d816a492c015b54374577b38; } set { c1ad8d290d816a492c015b54374577b38 = value; } }
            public double itemPrice { get { return c4532fd83b1fe3ce928a24cb3a3449722; } set { c4532fd83b1fe3ce928a24cb3a3449722 = value; } }
            public double tax { get { return cbdd5ac83f5afb4fd861c106466527a69; } set { cbdd5ac83f5afb4fd861c106466527a69 = value; } }
            public string receiverName { get { return cea39434a6afc4cc9aeb082a31f0e63b4; } set { cea39434a6afc4cc9aeb082a31f0e63b4 = value; } }
            public string receiverPhone { get { return c21bb5ea02338bce25754a299eab1acc0; } set { c21bb5ea02338bce25754a299eab1acc0 = value; } }
            public string receiverAddress { get { return c6f769c242bcd14bf4eeac3f8c93d8876; } set { c6f769c242bcd14bf4eeac3f8c93d8876 = value; } }
            public string deliveryType { get { return c24c40d1a27903138f9715199342584ef; } set { c24c40d1a27903138f9715199342584ef = value; } }
            /// <summary>
            /// Fields typed as object receive whatever JSON token arrives, whether null, string,
            /// number or nested object. Callers must check the runtime type before casting.
            /// </summary>
            public object deliveryDate { get { return cb6556f6a852d7b23cdab33441fedd959; } set { cb6556f6a852d7b23cdab33441fedd959 = value; } }
            public string requestedDeliveryDate { get { return c1f1e7d3552d2eea64ec77df777996932; } set { c1f1e7d3552d2eea64ec77df777996932 = value; } }
            public string cargoCompany { get { return c8948d4042fde5c0761d069caef7b79e4; } set { c8948d4042fde5c0761d069caef7b79e4 = value; } }
            public string receiverCity { get { return c2f36e4708b41b3468aaf0580b1b0dba4; } set { c2f36e4708b41b3468aaf0580b1b0dba4 = value; } }
            public string receiverRegion { get { return ca59eb117059dff655abc8bd1da60a59b; } set { ca59eb117059dff655abc8bd1da60a59b = value; } }
            public string receiverDistrict { get { return c7f280f55fb12a82094f2b42189d7b6f3; } set { c7f280f55fb12a82094f2b42189d7b6f3 = value; } }
            public string senderName { get { return caa2029ed3a0ac39adf9835c5a982487c; } set { caa2029ed3a0ac39adf9835c5a982487c = value; } }
            public string senderAddress { get { return cca7667c88af15f6322d0d51ec6568bb4; } set { cca7667c88af15f6322d0d51ec6568bb4 = value; } }
            public string senderTaxNumber { get { return c7e37540d75456ff2fa385a454711a396; } set { c7e37540d75456ff2fa385a454711a396 = value; } }
            public string senderTaxOfficeName { get { return c8a197f4a9a5e15dc764c1470c64319f1; } set { c8a197f4a9a5e15dc764c1470c64319f1 = value; } }
            public string senderCity { get { return c6cae1899b3c67d592ec8a8a5724dc281; } set { c6cae1899b3c67d592ec8a8a5724dc281 = value; } }
            public string senderRegion { get { return cae6b085dc7c315bfb5a818b8e989bb4c; } set { cae6b085dc7c315bfb5a818b8e989bb4c = value; } }
            public string senderDistrict { get { return cbd2e0335473302eaa1192a1f311c97cc; } set { cbd2e0335473302eaa1192a1f311c97cc = value; } }
            public object cargoNumber { get { return c53eb827b865ef876b3b8f86ece231a85; } set { c53eb827b865ef876b3b8f86ece231a85 = value; } }
            public object shipmentTrackingUrl { get { return cb948de9418829246d16393263ac760e1; } set { cb948de9418829246d16393263ac760e1 = value; } }
            /// <summary>
            /// productId and quantity are int and the prices are double. A null or fractional value
            /// in the JSON for an int member makes Newtonsoft.Json throw during deserialization
            /// instead of defaulting.
            /// </summary>
            public int productId { get { return cf491ac2e1634b1c1db61a7f5bf92383b; } set { cf491ac2e1634b1c1db61a7f5bf92383b = value; } }
            public string productCode { get { return c506c9bdc7f3752c6c2cb012ca588e7b7; } set { c506c9bdc7f3752c6c2cb012ca588e7b7 = value; } }
            public string code { get { return caf357452beb98c7a3ea037006702d2bc; } set { caf357452beb98c7a3ea037006702d2bc = value; } }
            public string name { get { return c078b80ec9f6ac26f619ad4f2bba786ea; } set { c078b80ec9f6ac26f619ad4f2bba786ea = value; } }
            public int quantity { get { return c95fb5dcc9f3e11bd73948a5e9a99cc73; } set { c95fb5dcc9f3e11bd73948a5e9a99cc73 = value; } }
            public string quantityUnit { get { return cfdd780dbca43c9e0fddffbd1de20f919; } set { cfdd780dbca43c9e0fddffbd1de20f919 = value; } }
            public string invoiceEmail { get { return ca69158775b6d90b16d79ef3d0fc053c0; } set { ca69158775b6d90b16d79ef3d0fc053c0 = value; } }
            public bool isOrderStatusActive { get { return c65f489daba68daec728da39fa44a7215; } set { c65f489daba68daec728da39fa44a7215 = value; } }
            public string partialNumber { get { return cef66e4c83ba620f2d869c20ad1b0b757; } set { cef66e4c83ba620f2d869c20ad1b0b757 = value; } }
            public string senderCompanyName { get { return ce134f90c2fc7fc2890bb8c128ce2834f; } set { ce134f90c2fc7fc2890bb8c128ce2834f = value; } }
            public double allowanceRate { get { return cac66b2a09d2aab334495dde5171e4a40; } set { cac66b2a09d2aab334495dde5171e4a40 = value; } }
            public double credit { get { return c09b7d9e28c0871dc7f4ed5361b769a1b; } set { c09b7d9e28c0871dc7f4ed5361b769a1b = value; } }
            public object deliveryOptionName { get { return c8382e0f058883f1db484bda4cf8bb6c0; } set { c8382e0f058883f1db484bda4cf8bb6c0 = value; } }
            public string deliveryTime { get { return cca53cd978c66ac83d4ace808485f891a; } set { cca53cd978c66ac83d4ace808485f891a = value; } }
            /// <summary>
            /// The shape of cancellationResult on an order line is not fixed here. Per-item
            /// cancellation outcomes are typed through CancellationResult only in
            /// StatusUpdateForSupplierIntegrationResult.
            /// </summary>
            public object cancellationResult { get { return c52be2acfa62451bb6f7866498d0036aa; } set { c52be2acfa62451bb6f7866498d0036aa = value; } }

            public double branchDiscountPart { get { return c23965e427d376aefc68a6fe6040a9324; } set { c23965e427d376aefc68a6fe6040a9324 = value; } }

            public double csDiscountPart { get { return cc028c7a8df8bf2a8dcf81bf51964badc; } set { cc028c7a8df8bf2a8dcf81bf51964badc = value; } }

            // The order and order line this line belongs to, and the line's status, which the status updates read.
            public int orderId { get; set; }
            public int orderItemId { get; set; }
            public int orderItemStatusId { get; set; }

        }

        /// <summary>
        /// OrderListResult is one page of an order query. orderListCount and pageCount describe the
        /// whole result set, while supplierOrderListWithBranch holds just the rows of this page.
        /// </summary>
        public class OrderListResult
        {
            /// <summary>
            /// Member names are lower camel case because Newtonsoft.Json maps them straight to the
            /// JSON keys, so renaming a member changes the wire format.
            /// </summary>
            public int orderListCount { get; set; }
            public int pageCount { get; set; }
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
            /// IsError and ErrorMessage are excluded from JSON, so a response never fills them and
            /// a serialized request never sends them. Only local code sets them, for example to
            /// report a failed call beside a batchId.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore]
            public bool IsError { get; set; }
            [Newtonsoft.Json.JsonIgnore]
            public string ErrorMessage { get; set; }
        }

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
            public int stockQuantity { get; set; }
            public double salesPrice { get; set; }
            public double listPrice { get; set; }
            public string barcode { get; set; }
            /// <summary>
            /// images and attributes stay null when the JSON omits them, so enumerating them needs
            /// a null check.
            /// </summary>
            public List<string> images { get; set; }
            public List<object> attributes { get; set; }
        }

        /// <summary>
        /// totalCount counts all matching products, not only those in this response. Compare it
        /// with products.Count to decide whether more pages remain.
        /// </summary>
        public class ProductListResult
        {
            public int totalCount { get; set; }
            public List<Urunler> products { get; set; }
        }

        /// <summary>
        /// There is one CancellationResult per order item. A batch can partly fail, so each
        /// isSuccess must be checked on its own. message carries the reason when the item did not
        /// succeed.
        /// </summary>
        public class CancellationResult
        {
            public int orderItemId { get; set; }
            public bool isSuccess { get; set; }
            public string message { get; set; }
        }

        public class StatusUpdateForSupplierIntegrationResult
        {
            public List<CancellationResult> statusUpdateForSupplierIntegrations { get; set; }
        }

        /// <summary>
        /// This is the request body for cancellation, a list of order item ids. The outcome for
        /// each id comes back in StatusUpdateForSupplierIntegrationResult, matched by orderItemId.
        /// </summary>
        public class CancelOrderObject2
        {
            public List<int> orderItemIds { get; set; }
        }
    }
}
