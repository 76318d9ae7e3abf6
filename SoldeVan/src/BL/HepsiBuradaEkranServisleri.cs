using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RestSharp;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    /// <summary>
    /// The HepsiBurada listings of one merchant product code, as the buybox screen looks them up:
    /// the merchant's listings are read once (HepsiBuradaV2.HBListing) and matched on MerchantSku.
    /// </summary>
    public class HepsiburadaListingService
    {
        private List<HepsiBuradaV2.ListingClass.Listing> listings;

        public List<HepsiBuradaV2.ListingClass.Listing> GetListing(string sku)
        {
            if (listings == null)
                listings = new HepsiBuradaV2().HBListing();
            return listings.Where(l => l.MerchantSku == sku).ToList();
        }
    }

    /// <summary>
    /// Checks a merchant id and password before the settings screen saves them: the first listing
    /// of that merchant is asked for with those credentials, and the answer's status comes back.
    /// </summary>
    public class HepsiBuradaApi
    {
        public WebResponse CheckApi(string merchantId, string password)
        {
            var hepsiBurada = new HepsiBuradaV2();
            // ListingLink ends with the saved merchant id; the id being checked takes its place.
            string listingLink = hepsiBurada.ListingLink.Substring(0, hepsiBurada.ListingLink.Length - (hepsiBurada.Guid ?? "").Length) + merchantId;
            var client = new RestClient($"{listingLink}?version=2&offset=0&limit=1") { Timeout = 60000 };
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(merchantId + ":" + password)));
            request.AddHeader("accept", "application/json");
            IRestResponse response = client.Execute(request);
            return new WebResponse { Status = response.StatusCode, Mesaj = response.Content };
        }
    }
}
