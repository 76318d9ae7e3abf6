namespace MarketPlace.Model.N11Models
{
    /// <summary>
    /// The n11 catalog search (SearchCatalog SOAP call) as its XML answer reads after conversion to
    /// JSON: Envelope / Body / SearchCatalogResponse.
    /// </summary>
    public class SearchCatalogResponseModel
    {
        public SearchCatalogEnvelope Envelope { get; set; }
    }

    public class SearchCatalogEnvelope
    {
        public SearchCatalogBody Body { get; set; }
    }

    public class SearchCatalogBody
    {
        public Searchcatalogresponse SearchCatalogResponse { get; set; }
    }

    public class Searchcatalogresponse
    {
        public SearchCatalogResult result { get; set; }
        public SearchResponses searchResponses { get; set; }
    }

    public class SearchCatalogResult
    {
        public string status { get; set; }
        public string errorMessage { get; set; }
    }

    public class SearchResponses
    {
        public SearchResponse searchResponse { get; set; }
    }

    public class SearchResponse
    {
        public SearchProducts products { get; set; }
    }

    public class SearchProducts
    {
        /// <summary>
        /// One SearchProduct when a single product matches, a List of SearchProduct when several
        /// do; the raw JSON node until the caller converts it.
        /// </summary>
        public object product { get; set; }
    }

    public class SearchProduct
    {
        public string catalogId { get; set; }
        public string productTitle { get; set; }
        public string usc { get; set; }
    }
}
