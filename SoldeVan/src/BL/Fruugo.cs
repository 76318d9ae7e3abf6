/*
 * Sends product data to a remote REST service. The constructor fills in the endpoint addresses
 * from encrypted strings and the credentials from the stored settings. CreateProducts and
 * UpdateProducts each serialize a payload to JSON and POST it with Basic authentication. Both
 * calls read ProductRequestAdress, Username and Password, so those must be set before either is
 * used.
 */
using RestSharp;
using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public partial class Fruugo : BLUrunAktarim
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the settings are loaded once per
        /// instance and are ready when the constructor copies the credentials out of them.
        /// </summary>
        private readonly MarketPlace.Model.BLAyar AyarlarTablosuCEK = Statik.GetAyarlar();
        private readonly MarketPlace.Model.EntegrasyonTipi EntegrasyonTipi = MarketPlace.Model.EntegrasyonTipi.Flaptan;

        public Fruugo()
        {
            // Both addresses decrypt the same stored string. Each call appends a path such as
            // "packs" to it directly, with no separator added.
            ProductRequestAdress = MarketPlace.Tools.Tools.BLGizlilik.DecryptString("LEUw3Uvi+oUTsvFxm/WTOHmjY5cXgsAsmxJ0LfB/EwGvZ1Wr5FdLzvgEINCqSed0FqlNyf3Ca7F6seEJqkp5Uzaok+oRORUb");
            OrderRequestAdress = MarketPlace.Tools.Tools.BLGizlilik.DecryptString("LEUw3Uvi+oUTsvFxm/WTOHmjY5cXgsAsmxJ0LfB/EwGvZ1Wr5FdLzvgEINCqSed0FqlNyf3Ca7F6seEJqkp5Uzaok+oRORUb");
            // The values are copied only here, so later changes to the settings object do not
            // reach an instance that already exists.
            Username = AyarlarTablosuCEK.FRUsername;
            Password = AyarlarTablosuCEK.FRPassword;
            SupplierID = AyarlarTablosuCEK.FRMerchantID;
            MpApiLink = MarketPlace.Tools.Tools.BLGizlilik.DecryptString("Tvk9/dGBjfm6AlMYkKAdZ6Tu4Ne0Dyj1jqIsAq15dDlzoNb1V/EQxY9vx2hxEtD6D7K13mnpSZC8tZsaRNAkpA==");
        }

        public string ProductRequestAdress { get; set; }
        public string OrderRequestAdress { get; set; }
        public long SupplierID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string MpApiLink { get; set; }

        // The integration type and settings under the names the calls use.
        MarketPlace.Model.EntegrasyonTipi platformTipi => EntegrasyonTipi;
        MarketPlace.Model.EntegrasyonTipi _platformTip => EntegrasyonTipi;
        MarketPlace.Model.BLAyar FR => AyarlarTablosuCEK;

        /// <summary>Transfer logs of a run under the two names the transfers call, handed on to the program's log.</summary>
        class UrunLogServis : BLRaporlama
        {
            public void SendUrunLoguAdd(MarketPlace.Model.UrunAktarimLogModel log) => UrunStokFiyatAktarimLog(log);
            public void SendUrunLoguList(System.Collections.Generic.List<MarketPlace.Model.UrunAktarimLogModel> logs) => UrunStokFiyatAktarimLog(logs);
        }

        /// <summary>
        /// Forwards log entries the same way as UrunLogServis, but under the name LogKaydet, with
        /// one overload for a single entry and one for a list.
        /// </summary>
        class BLUrunler : BLRaporlama
        {
            public void LogKaydet(MarketPlace.Model.UrunAktarimLogModel log) => UrunStokFiyatAktarimLog(log);
            public void LogKaydet(System.Collections.Generic.List<MarketPlace.Model.UrunAktarimLogModel> logs) => UrunStokFiyatAktarimLog(logs);
        }

        #region FRUUGO CREATE-UPDATE


        /// <summary>
        /// Posts the pack payload to the "packs" path and blocks until the request completes. It
        /// returns the raw response without checking its status, so callers must inspect StatusCode
        /// and ErrorException themselves.
        /// </summary>
        public IRestResponse CreateProducts(FruugoProducts urunler)
        {
            var client = new RestClient(ProductRequestAdress + "packs");
            var request = new RestRequest(Method.POST);
            request.AddHeader("Accept", "*/*");
            request.AddHeader("cache-control", "*/*");
            // The credentials are joined as "user:password", Base64-encoded and sent under the
            // Basic scheme.
            string authInfo = Username + ":" + Password;
            authInfo = Convert.ToBase64String(Encoding.Default.GetBytes(authInfo));
            request.AddHeader("Authorization", "Basic " + authInfo);
            string gidenJson = JsonConvert.SerializeObject(urunler);
            request.AddParameter("*/*", gidenJson, ParameterType.RequestBody);
            IRestResponse responsefooter = client.Execute(request);

            return responsefooter;

        }
        /// <summary>
        /// Builds the same request as CreateProducts but sends an update payload to the "content"
        /// path. Any change to headers or authentication has to be made in both methods.
        /// </summary>
        public IRestResponse UpdateProducts(FruugoProductUpdate urunler)
        {
            var client = new RestClient(ProductRequestAdress + "content");
            var request = new RestRequest(Method.POST);
            request.AddHeader("Accept", "*/*");
            request.AddHeader("cache-control", "*/*");
            string authInfo = Username + ":" + Password;
            authInfo = Convert.ToBase64String(Encoding.Default.GetBytes(authInfo));
            request.AddHeader("Authorization", "Basic " + authInfo);
            string gidenJson = JsonConvert.SerializeObject(urunler);
            request.AddParameter("*/*", gidenJson, ParameterType.RequestBody);
            IRestResponse responsefooter = client.Execute(request);

            return responsefooter;
        }
        #endregion
    }
}
