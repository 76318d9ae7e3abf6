/*
 * Reads the Boyner supplier id from the shared settings when constructed, then exposes it and an
 * empty API address under the several names the calls use, and routes header setup to the
 * authorization helper.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using OfficeOpenXml.Packaging.Ionic.Zlib;

using RestSharp;


namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
        BLAyar Ayar;
        readonly string ApiUrl;
        readonly string SupplierId;
        readonly string ApiAdresi = "";
        readonly EntegrasyonTipi EntegrasyonTipi = EntegrasyonTipi.BoynerEntegrasyonu;



        public Boyner()
        {
            Ayar = Statik.GetAyarlar();
            SupplierId = Ayar.BoynerAyar.SupplierId;
            // Appending "" turns a null supplier id into an empty string instead of null.
            ApiUrl = SupplierId + "";
        }

        // The addresses, supplier id, user agent and auth header under the names the calls use.
        string BaseURL => ApiAdresi;
        string BaseUrl => ApiAdresi;
        string SellerId => SupplierId;
        string MerchantId => SupplierId;
        /// <summary>
        /// A supplier id of "123" gives "123_gardrop"; platformVersion returns this same value.
        /// </summary>
        string UserAgent => SupplierId + "_gardrop";
        string platformVersion => UserAgent;
        void HttpHeaderAdd(ref RestRequest request) => AddAuthorizeHeader(ref request);





    }
}
