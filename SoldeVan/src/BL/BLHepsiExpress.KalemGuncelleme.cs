/*
 * Sends POST requests that update a single order item under orderUrl, authenticating each request
 * with a header built from UserName and Password. Each public Send method fills a small JSON
 * object and appends merchant and item ids to orderUrl as path segments. It then posts the object
 * and folds the reply into a WebResponse, reporting NoContent as OK. ResponseUpdateOrderItem is a
 * lower-level variant that takes two path parts and a ready JSON body and hands back the raw
 * RestSharp response. Two private nested classes hold per-product price, stock and dispatch data
 * grouped by merchant.
 */
using A;
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Microsoft.Win32;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using SoldeVan.BL;

namespace SoldeVan.BL
{
    internal partial class BLHepsiExpress
    {
        /// <summary>
        /// Builds the URL as orderUrl, a fixed segment, firstPathPart, another segment,
        /// secondPathPart and a final segment; a null part is concatenated as empty, which shortens
        /// the path without any error. Unlike the Send methods it returns the response untouched,
        /// so callers see NoContent as is and must check the status themselves.
        /// </summary>
        private IRestResponse ResponseUpdateOrderItem ( string firstPathPart , string secondPathPart , string jsonBody )
        {
            var client = new RestClient ( orderUrl + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316144 ) + firstPathPart + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 315191 ) + secondPathPart + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316193 ) ){ Timeout = -1 } ;
            var request = new RestRequest( Method . POST ) ;
            AddAuthorization ( ref request ) ;
            request . AddHeader ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 301578 ) , c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) ) ;
            // For a RequestBody parameter RestSharp takes the name as the body's content type,
            // which is why the same looked-up string is both the header value above and this
            // parameter's name.
            request . AddParameter ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) , jsonBody, ParameterType.RequestBody ) ;
            var response = client . Execute ( request ) ;
            return response ;
        }
        /// <summary>
        /// Posts value together with a start and an end timestamp; every other field is fixed to a
        /// shared looked-up string or to zero, so only value and the timestamps vary between calls.
        /// </summary>
        public MarketPlace.Model.WebResponse SendValueUpdate ( string itemId , string merchantId , double value )
        {
            Newtonsoft.Json.Linq.JObject body = new Newtonsoft.Json.Linq.JObject ( ) ;
            // Both timestamps come from the local clock (DateTime.Now, not UTC) in the same
            // format; called at 14:00 this line gives 14:00 and the next gives 14:10. DateTime.Now
            // is read twice, so the gap can exceed ten minutes by the ticks between the reads.
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316208 ) ] = DateTime . Now . ToString ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316231 ) ) ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316280 ) ] = DateTime . Now . AddMinutes ( 10 ) . ToString ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316231 ) ) ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 287878 ) ] = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80747 )  ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 245099 ) ] = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80747 )  ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316321 ) ] = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80747 )  ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 288694 ) ] = 0 ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316360 ) ] = 0 ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 288770 ) ] = value ;
            var result = new MarketPlace.Model.WebResponse ( ) ;
            // The path is orderUrl, a segment, merchantId, a segment, itemId and a final segment;
            // SendStatusUpdate and SendFixedUpdate build the same prefix and differ only in the
            // last segment, which selects the kind of update.
            var client = new RestClient ( orderUrl + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 315042 ) + merchantId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316369 ) + itemId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316400 ) ){ Timeout = -1 } ;
            var request = new RestRequest( Method . POST ) ;
            request . AddHeader ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 301578 ) , c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) ) ;
            request . AddParameter ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) , body . ToString ( ) , ParameterType . RequestBody ) ;
            // RestSharp sends every header at Execute, so adding authorization after the body does
            // not change the request.
            AddAuthorization ( ref request ) ;
            var response = client . Execute ( request ) ;
            // Turning NoContent into OK means callers that compare Status with OK also treat an
            // empty 204 reply as success; every other code passes through unchanged.
            if ( response . StatusCode == HttpStatusCode . NoContent )
            {
                response . StatusCode = HttpStatusCode . OK ;
            }
            // RestSharp's Execute records a transport failure on the response rather than
            // throwing, so a failed call still returns a WebResponse, with status 0 in that case.
            result . Status = response . StatusCode ;
            result . Mesaj = response . Content ;
            return result ;
        } 
        /// <summary>
        /// Sends status exactly as given, with no check against known values, alongside a current
        /// timestamp in the same format SendValueUpdate uses.
        /// </summary>
        public MarketPlace.Model.WebResponse SendStatusUpdate ( string itemId , string merchantId , string status )
        {
            Newtonsoft.Json.Linq.JObject body = new Newtonsoft.Json.Linq.JObject ( ) ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316421 ) ] = DateTime . Now . ToString ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316231 ) ) ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316446 ) ] = status ;
            var result = new MarketPlace.Model.WebResponse ( ) ;
            var client = new RestClient ( orderUrl + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 315042 ) + merchantId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316369 ) + itemId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316467 ) ){ Timeout = -1 } ;
            var request = new RestRequest( Method . POST ) ;
            request . AddHeader ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 301578 ) , c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) ) ;
            request . AddParameter ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) , body . ToString ( ) , ParameterType . RequestBody ) ;
            AddAuthorization ( ref request ) ;
            var response = client . Execute ( request ) ;
            if ( response . StatusCode == HttpStatusCode . NoContent )
            {
                response . StatusCode = HttpStatusCode . OK ;
            }
            result . Status = response . StatusCode ;
            result . Mesaj = response . Content ;
            return result ;
        }
        /// <summary>
        /// Takes no payload from the caller: the body holds only the current timestamp and a fixed
        /// looked-up value, and the endpoint is selected by the last path segment.
        /// </summary>
        public MarketPlace.Model.WebResponse SendFixedUpdate ( string itemId , string merchantId )
        {
            Newtonsoft.Json.Linq.JObject body = new Newtonsoft.Json.Linq.JObject ( ) ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316484 ) ] = DateTime . Now . ToString ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316231 ) ) ;
            body [ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316515 ) ] = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316550 )  ;
            var result = new MarketPlace.Model.WebResponse ( ) ;
            var client = new RestClient ( orderUrl + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 315042 ) + merchantId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316369 ) + itemId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 316589 ) ){ Timeout = -1 } ;
            var request = new RestRequest( Method . POST ) ;
            request . AddHeader ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 301578 ) , c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) ) ;
            request . AddParameter ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80770 ) , body . ToString ( ) , ParameterType . RequestBody ) ;
            AddAuthorization ( ref request ) ;
            var response = client . Execute ( request ) ;
            if ( response . StatusCode == HttpStatusCode . NoContent )
            {
                response . StatusCode = HttpStatusCode . OK ;
            }
            result . Status = response . StatusCode ;
            result . Mesaj = response . Content ;
            return result ;
        }
        /// <summary>
        /// The header value is a looked-up prefix followed by the Base64 of the UTF-8 bytes of
        /// UserName, a separator and Password. It is rebuilt on every call, so a change to UserName
        /// or Password applies to the next request, and AddHeader modifies the passed request in
        /// place.
        /// </summary>
        private void AddAuthorization ( ref RestRequest request )
        {
            var requestWithHeader = request . AddHeader ( c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80720 ) , c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80747 ) + Convert . ToBase64String ( Encoding . UTF8 . GetBytes ( UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4 ( 80760 ) + Password ) ) ) ;
        }
        /// <summary>
        /// Carries one product's marketplace SKU, merchant SKU, price, discount price, available
        /// stock and dispatch time, alongside the matching Calderel variation and the local
        /// database product record.
        /// </summary>
        private class HepsiExPressUpdateProduct
        {
            public string HepsiburadaSku { get ; set ; }
            public string MerchantSku { get ; set ; }
            public double Price { get ; set ; }
            public double AvailableStock { get ; set ; }
            public string DispatchTime { get ; set ; }
            public double DiscountPrice { get ; set ; }
            public MarketPlace.Calderel.Urun.Varyasyon CalderelVaryasyon { get ; set ; }
            public MarketPlace.Model.PlatformUrunModel LocalDbUrun { get ; set ; }
        }
        /// <summary>
        /// Groups product updates under a single MerchantId; the list property stays null until it
        /// is assigned, so callers must set it before adding items.
        /// </summary>
        class HepsiExpressProductPrice
        {
            public string MerchantId { get ; set ; }
            public List < HepsiExPressUpdateProduct > hepsiExPressUpdateProducts { get ; set ; }
        }
    }
}
