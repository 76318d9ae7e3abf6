/*
 * Plain data holders for seller addresses, return claims, paged claim lists, id lists and a claim
 * approval request, all nested in the connector class. Because they are public types inside an
 * internal class, they can be reached only from within the assembly. Each type is a set of get/set
 * properties over private fields, with no validation, conversion or cross-field logic, so values
 * stay exactly as assigned. A Claim holds ClaimItemGroup entries, and each group pairs one
 * ClaimOrderLine, with its ClaimLineItem ids, with the ClaimItem entries and their reasons.
 * Reference-typed members start null, so readers must check lists and nested objects before use.
 */
namespace A {
    internal partial class TrendyolAPIConnector : SoldeVan.BL.BLUrunAktarim {
        /// <summary>
        /// One address record. The numeric codes (cityCode, districtId) and the text names (city,
        /// district) are stored side by side, and nothing here keeps them consistent. Likewise,
        /// fullAddress is not built from address, postCode or the other parts.
        /// </summary>
        public class SellerAddress {
            private long _id;
            private string _addressType;
            private string _country;
            private string _city;
            private int _cityCode;
            private string _district;
            private int _districtId;
            private string _postCode;
            private string _address;
            /// <summary>
            /// The four flags returningAddress, shipmentAddress, invoiceAddress and default are
            /// independent booleans. One record can therefore hold several roles, and nothing stops
            /// several records in a list from all being marked default.
            /// </summary>
            private bool _returningAddress;
            private string _fullAddress;
            private bool _shipmentAddress;
            private bool _invoiceAddress;
            private bool _default;
            /// <summary>
            /// The empty constructor leaves ids and codes at 0, text at null and every flag false,
            /// so an unset flag reads the same as an explicit false.
            /// </summary>
            public SellerAddress() {
            }
            public long id {
                get { return _id; }
                set { _id = value; }
            }
            public string addressType {
                get { return _addressType; }
                set { _addressType = value; }
            }
            public string country {
                get { return _country; }
                set { _country = value; }
            }
            public string city {
                get { return _city; }
                set { _city = value; }
            }
            public int cityCode {
                get { return _cityCode; }
                set { _cityCode = value; }
            }
            public string district {
                get { return _district; }
                set { _district = value; }
            }
            public int districtId {
                get { return _districtId; }
                set { _districtId = value; }
            }
            public string postCode {
                get { return _postCode; }
                set { _postCode = value; }
            }
            public string address {
                get { return _address; }
                set { _address = value; }
            }
            public bool returningAddress {
                get { return _returningAddress; }
                set { _returningAddress = value; }
            }
            public string fullAddress {
                get { return _fullAddress; }
                set { _fullAddress = value; }
            }
            public bool shipmentAddress {
                get { return _shipmentAddress; }
                set { _shipmentAddress = value; }
            }
            public bool invoiceAddress {
                get { return _invoiceAddress; }
                set { _invoiceAddress = value; }
            }
            /// <summary>
            /// The @ prefix only lets the C# keyword serve as an identifier. The property's actual
            /// name is default, which is what reflection or name-based mapping sees.
            /// </summary>
            public bool @default {
                get { return _default; }
                set { _default = value; }
            }
        }
        /// <summary>
        /// Carries only a presence flag and no address data.
        /// </summary>
        public class ReturningAddressInfo {
            private bool _present;
            public ReturningAddressInfo() {
            }
            public bool present {
                get { return _present; }
                set { _present = value; }
            }
        }
        public class SellerAddressResponse {
            private System.Collections.Generic.List<TrendyolAPIConnector.SellerAddress> _supplierAddresses;
            private TrendyolAPIConnector.SellerAddress _defaultShipmentAddress;
            private TrendyolAPIConnector.SellerAddress _defaultInvoiceAddress;
            /// <summary>
            /// Unlike the shipment and invoice defaults, the returning default is a
            /// ReturningAddressInfo that holds only present. The returning address's details
            /// therefore have to come from a supplierAddresses entry whose returningAddress flag is
            /// set.
            /// </summary>
            private TrendyolAPIConnector.ReturningAddressInfo _defaultReturningAddress;
            public SellerAddressResponse() {
            }
            /// <summary>
            /// Null until assigned, so for callers that iterate it, a missing list and an empty
            /// list are different states.
            /// </summary>
            public System.Collections.Generic.List<TrendyolAPIConnector.SellerAddress> supplierAddresses {
                get { return _supplierAddresses; }
                set { _supplierAddresses = value; }
            }
            public TrendyolAPIConnector.SellerAddress defaultShipmentAddress {
                get { return _defaultShipmentAddress; }
                set { _defaultShipmentAddress = value; }
            }
            public TrendyolAPIConnector.SellerAddress defaultInvoiceAddress {
                get { return _defaultInvoiceAddress; }
                set { _defaultInvoiceAddress = value; }
            }
            public TrendyolAPIConnector.ReturningAddressInfo defaultReturningAddress {
                get { return _defaultReturningAddress; }
                set { _defaultReturningAddress = value; }
            }
        }
        /// <summary>
        /// A lighter page wrapper than ClaimListResponse. It carries totalPages and the claims but
        /// no page index, size or element count, so a caller paging through it has to track the
        /// current page itself.
        /// </summary>
        public class ClaimPageResponse {
            private int _totalPages;
            private System.Collections.Generic.List<TrendyolAPIConnector.Claim> _content;
            public ClaimPageResponse() {
            }
            public int totalPages {
                get { return _totalPages; }
                set { _totalPages = value; }
            }
            public System.Collections.Generic.List<TrendyolAPIConnector.Claim> content {
                get { return _content; }
                set { _content = value; }
            }
        }
        /// <summary>
        /// Root of the claim tree: items holds groups, and each group is one order line plus the
        /// claim items raised against it.
        /// </summary>
        public class Claim {
            private string _id;
            private string _orderNumber;
            /// <summary>
            /// orderDate and claimDate are raw long values, and no conversion to a date happens in
            /// this type.
            /// </summary>
            private long _orderDate;
            private string _customerFirstName;
            private string _customerLastName;
            private long _claimDate;
            /// <summary>
            /// SiparisTarihi and IadeTarihi are separate string fields with PascalCase names. They
            /// are not derived from orderDate or claimDate here, so they stay null unless code sets
            /// them explicitly.
            /// </summary>
            private string _siparisTarihi;
            private string _iadeTarihi;
            private long _orderShipmentPackageId;
            private System.Collections.Generic.List<TrendyolAPIConnector.ClaimItemGroup> _items;
            public Claim() {
            }
            public string id {
                get { return _id; }
                set { _id = value; }
            }
            public string orderNumber {
                get { return _orderNumber; }
                set { _orderNumber = value; }
            }
            public long orderDate {
                get { return _orderDate; }
                set { _orderDate = value; }
            }
            public string customerFirstName {
                get { return _customerFirstName; }
                set { _customerFirstName = value; }
            }
            public string customerLastName {
                get { return _customerLastName; }
                set { _customerLastName = value; }
            }
            public long claimDate {
                get { return _claimDate; }
                set { _claimDate = value; }
            }
            public string SiparisTarihi {
                get { return _siparisTarihi; }
                set { _siparisTarihi = value; }
            }
            public string IadeTarihi {
                get { return _iadeTarihi; }
                set { _iadeTarihi = value; }
            }
            public long orderShipmentPackageId {
                get { return _orderShipmentPackageId; }
                set { _orderShipmentPackageId = value; }
            }
            /// <summary>
            /// An auto-property; it reads and writes the same way as the explicit-field properties
            /// around it.
            /// </summary>
            public string cargoTrackingNumber { get; set; }
            public System.Collections.Generic.List<TrendyolAPIConnector.ClaimItemGroup> items {
                get { return _items; }
                set { _items = value; }
            }
        }
        /// <summary>
        /// Ties one ClaimOrderLine to its list of ClaimItem entries; either member is null if it
        /// was never set.
        /// </summary>
        public class ClaimItemGroup {
            private TrendyolAPIConnector.ClaimOrderLine _orderLine;
            private System.Collections.Generic.List<TrendyolAPIConnector.ClaimItem> _claimItems;
            public ClaimItemGroup() {
            }
            public TrendyolAPIConnector.ClaimOrderLine orderLine {
                get { return _orderLine; }
                set { _orderLine = value; }
            }
            public System.Collections.Generic.List<TrendyolAPIConnector.ClaimItem> claimItems {
                get { return _claimItems; }
                set { _claimItems = value; }
            }
        }
        public class ClaimOrderLine {
            private long _id;
            private string _productName;
            private string _barcode;
            private string _merchantSku;
            private string _productColor;
            private string _productSize;
            /// <summary>
            /// price is a double while vatBaseAmount is an int. Any arithmetic combining them
            /// widens the int to double; for example, 10 plus 2.5 gives 12.5.
            /// </summary>
            private double _price;
            private int _vatBaseAmount;
            private int _salesCampaignId;
            private string _productCategory;
            /// <summary>
            /// Each ClaimLineItem carries only a long id, whereas ClaimItem ids are strings.
            /// </summary>
            private System.Collections.Generic.List<TrendyolAPIConnector.ClaimLineItem> _lineItems;
            public ClaimOrderLine() {
            }
            public long id {
                get { return _id; }
                set { _id = value; }
            }
            public string productName {
                get { return _productName; }
                set { _productName = value; }
            }
            public string barcode {
                get { return _barcode; }
                set { _barcode = value; }
            }
            public string merchantSku {
                get { return _merchantSku; }
                set { _merchantSku = value; }
            }
            public string productColor {
                get { return _productColor; }
                set { _productColor = value; }
            }
            public string productSize {
                get { return _productSize; }
                set { _productSize = value; }
            }
            public double price {
                get { return _price; }
                set { _price = value; }
            }
            public int vatBaseAmount {
                get { return _vatBaseAmount; }
                set { _vatBaseAmount = value; }
            }
            public int salesCampaignId {
                get { return _salesCampaignId; }
                set { _salesCampaignId = value; }
            }
            public string productCategory {
                get { return _productCategory; }
                set { _productCategory = value; }
            }
            public System.Collections.Generic.List<TrendyolAPIConnector.ClaimLineItem> lineItems {
                get { return _lineItems; }
                set { _lineItems = value; }
            }
        }
        /// <summary>
        /// One claimed unit with two reason slots. trendyolClaimItemReason and
        /// customerClaimItemReason are set independently, so they can differ and either can be
        /// null.
        /// </summary>
        public class ClaimItem {
            private string _id;
            private TrendyolAPIConnector.ClaimItemReason _trendyolClaimItemReason;
            public ClaimItem() {
            }
            public string id {
                get { return _id; }
                set { _id = value; }
            }
            public TrendyolAPIConnector.ClaimItemReason trendyolClaimItemReason {
                get { return _trendyolClaimItemReason; }
                set { _trendyolClaimItemReason = value; }
            }
            public TrendyolAPIConnector.ClaimItemReason customerClaimItemReason { get; set; }
        }
        /// <summary>
        /// A reason is a string id plus a name, both kept as plain text.
        /// </summary>
        public class ClaimItemReason {
            private string _id;
            public ClaimItemReason() {
            }
            public string id {
                get { return _id; }
                set { _id = value; }
            }
            public string name { get; set; }
        }
        public class ClaimLineItem {
            private long _id;
            public ClaimLineItem() {
            }
            public long id {
                get { return _id; }
                set { _id = value; }
            }
        }
        /// <summary>
        /// Wrapper for responses that carry only a list of numeric ids under content; content is
        /// null until assigned.
        /// </summary>
        public class IdListResponse {
            private System.Collections.Generic.List<TrendyolAPIConnector.IdItem> _content;
            public IdListResponse() {
            }
            public System.Collections.Generic.List<TrendyolAPIConnector.IdItem> content {
                get { return _content; }
                set { _content = value; }
            }
        }
        public class IdItem {
            private long _id;
            public IdItem() {
            }
            public long id {
                get { return _id; }
                set { _id = value; }
            }
        }
        /// <summary>
        /// Holds the ids to approve as strings. ClaimItem.id is already a string, but
        /// ClaimLineItem.id is a long, so filling this list from the latter needs a conversion,
        /// such as 42L.ToString() giving "42".
        /// </summary>
        public class ClaimApproveRequest {
            private System.Collections.Generic.List<string> _claimLineItemIdList;
            public ClaimApproveRequest() {
            }
            public System.Collections.Generic.List<string> claimLineItemIdList {
                get { return _claimLineItemIdList; }
                set { _claimLineItemIdList = value; }
            }
        }
        public partial class ClaimListResponse {
            public partial class ClaimListItem {
                private string _id;
                private TrendyolAPIConnector.ClaimItemReason _customerClaimItemReason;
                private TrendyolAPIConnector.ClaimItemReason _trendyolClaimItemReason;
                private TrendyolAPIConnector.ClaimItemReason _claimItemStatus;
                private string _note;
                private string _customerNote;
                private bool _resolved;
            }
            /// <summary>
            /// Page metadata is stored as given, and nothing checks that page is below totalPages
            /// or that the sizes agree. For example, totalElements 45 with size 20 shows 3 pages
            /// only if the source sets totalPages to 3.
            /// </summary>
            private int _totalElements;
            private int _totalPages;
            private int _page;
            private int _size;
            /// <summary>
            /// content uses Claim, the same element type as ClaimPageResponse, so code that handles
            /// claims works with either wrapper.
            /// </summary>
            private System.Collections.Generic.List<TrendyolAPIConnector.Claim> _content;
            public ClaimListResponse() {
            }
            public int totalElements {
                get { return _totalElements; }
                set { _totalElements = value; }
            }
            public int totalPages {
                get { return _totalPages; }
                set { _totalPages = value; }
            }
            public int page {
                get { return _page; }
                set { _page = value; }
            }
            public int size {
                get { return _size; }
                set { _size = value; }
            }
            public System.Collections.Generic.List<TrendyolAPIConnector.Claim> content {
                get { return _content; }
                set { _content = value; }
            }
        }
    }
}
