using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    // Request and answer shapes of the selling-partner calls, as AmazonApi builds and reads them.
    // Property names are the JSON keys.

    /// <summary>Body of the refresh-token exchange.</summary>
    public partial class AuthCodeTokenRequest
    {
        public string grant_type { get; set; }
        public string refresh_token { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
    }

    /// <summary>Body of a feed submission for an uploaded feed document.</summary>
    public class CreateFeedRequest
    {
        public string feedType { get; set; }
        public List<string> marketplaceIds { get; set; }
        public string inputFeedDocumentId { get; set; }
    }

    /// <summary>The report types the program asks for, sent by name.</summary>
    public enum AmazonReportType
    {
        GET_XML_BROWSE_TREE_DATA,
        GET_MERCHANT_LISTINGS_ALL_DATA
    }

    /// <summary>Answer of the report-document call: where the document can be downloaded.</summary>
    public class ReportRespons
    {
        public class Root
        {
            public string reportDocumentId { get; set; }
            public string url { get; set; }
        }
    }

    /// <summary>Answer of the program-eligibility call.</summary>
    public class EligibilityRespons
    {
        public class Payload
        {
            public bool isEligibleForProgram { get; set; }
            public List<string> ineligibilityReasonList { get; set; }
        }

        public Payload payload { get; set; }
    }

    /// <summary>One catalog hit: its ASIN and attribute sets.</summary>
    public class GetCatalogItemsItem
    {
        public class Image
        {
            public string URL { get; set; }
        }

        public class AttributeSet
        {
            public string Binding { get; set; }
            public string Brand { get; set; }
            public string Model { get; set; }
            public string Title { get; set; }
            public string ProductGroup { get; set; }
            public Image SmallImage { get; set; }
        }

        public class MarketplaceAsin
        {
            public string ASIN { get; set; }
        }

        public class IdentifierSet
        {
            public MarketplaceAsin MarketplaceASIN { get; set; }
        }

        public IdentifierSet Identifiers { get; set; }
        public List<AttributeSet> AttributeSets { get; set; }
    }
}

namespace SoldeVan.BL.AmazonApi
{
    /// <summary>A page of the order list, as the order calls read it; NextToken asks for the next page.</summary>
    public class OrderResponse
    {
        public class BuyerTaxInfo
        {
            public string CompanyLegalName { get; set; }
        }

        public class BuyerInfo
        {
            public string BuyerEmail { get; set; }
            public string BuyerName { get; set; }
            public BuyerTaxInfo BuyerTaxInfo { get; set; }
        }

        public class BuyerTaxInformation
        {
            public string BuyerLegalCompanyName { get; set; }
            public string BuyerBusinessAddress { get; set; }
            public string BuyerTaxRegistrationId { get; set; }
            public string BuyerTaxOffice { get; set; }
        }

        public class Order
        {
            public string AmazonOrderId { get; set; }
            public System.DateTime PurchaseDate { get; set; }
            public string OrderStatus { get; set; }
            public string FulfillmentChannel { get; set; }
            public string EasyShipShipmentStatus { get; set; }
            public Shippingaddress ShippingAddress { get; set; }
            public BuyerInfo BuyerInfo { get; set; }
            public BuyerTaxInformation BuyerTaxInformation { get; set; }
        }

        public class Payload
        {
            public List<Order> Orders { get; set; }
            public string NextToken { get; set; }
        }

        public Payload payload { get; set; }
    }
}
