using System;
using System.Text;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using RestSharp;

namespace SoldeVan.BL
{
    /// <summary>
    /// Pazarama's transport: the token (from the first hidden address, with the settings' client id
    /// and secret) and the calls under the API address (the second hidden address).
    /// </summary>
    public partial class Pazarama : BLUrunAktarim
    {
        private static string TokenAdresi => protectedText1;
        private static string ApiAdresi => protectedText2;

        /// <summary>
        /// A client-credentials token. A failed call gives a model with success false, never null.
        /// </summary>
        private MaximumTokenResultModel GetToken()
        {
            var client = new RestClient(TokenAdresi) { Timeout = 100000 };
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientID + ":" + ClientSecret)));
            request.AddParameter("grant_type", "client_credentials");
            IRestResponse response = client.Execute(request);
            MaximumTokenResultModel model = null;
            if (response.IsSuccessful && !string.IsNullOrEmpty(response.Content))
                model = JsonConvert.DeserializeObject<MaximumTokenResultModel>(response.Content);
            return model ?? new MaximumTokenResultModel { success = false, message = response.ErrorMessage ?? response.Content };
        }

        /// <summary>A call under the API address with the given method name ("POST", "GET" …).</summary>
        private WebResponse PostApi(string yol, string json, string method, int timeout, string token)
        {
            return Gonder(ApiAdresi, yol, (Method)Enum.Parse(typeof(Method), method, true), json, "application/json", timeout, token);
        }

        /// <summary>
        /// A call under the API address: no body reads (GET), a merge-patch body patches, any other body posts.
        /// </summary>
        private WebResponse Request(string yol, string body, string contentType, int timeout, string token)
        {
            Method method = string.IsNullOrEmpty(body) ? Method.GET : contentType == "application/merge-patch+json" ? Method.PATCH : Method.POST;
            return Gonder(ApiAdresi, yol, method, body, contentType, timeout, token);
        }

        private WebResponse RequestPost(string yol, string json, string contentType, int timeout, string token)
        {
            return Gonder(ApiAdresi, yol, Method.POST, json, contentType ?? "application/json", timeout, token);
        }

        /// <summary>Posts JSON to a full address.</summary>
        private WebResponse Post(string adres, string json, string pazaryeri, int timeout, string token)
        {
            WebResponse sonuc = Gonder(adres, null, Method.POST, json, "application/json", timeout, token);
            sonuc.Pazaryeri = pazaryeri;
            return sonuc;
        }

        private static WebResponse Gonder(string adres, string yol, Method method, string body, string contentType, int timeout, string token)
        {
            string url = string.IsNullOrEmpty(yol) ? adres : adres.TrimEnd('/') + "/" + yol.TrimStart('/');
            var client = new RestClient(url) { Timeout = timeout };
            var request = new RestRequest(method);
            request.AddHeader("Accept", "application/json");
            if (!string.IsNullOrEmpty(token))
                request.AddHeader("Authorization", "Bearer " + token);
            if (!string.IsNullOrEmpty(body))
                request.AddParameter(contentType ?? "application/json", body, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            string hata = response.IsSuccessful ? null : (response.ErrorMessage ?? response.Content);
            return new WebResponse
            {
                Status = response.StatusCode,
                Code = (int)response.StatusCode,
                Hatali = !response.IsSuccessful,
                IsError = !response.IsSuccessful,
                Model = string.IsNullOrEmpty(response.Content) ? null : response.Content,
                Mesaj = hata,
                Message = hata,
                ErrorException = response.ErrorException,
                Pazaryeri = EntegrasyonTipi.Pazarama.ToString()
            };
        }

        /// <summary>The per-listing outcome of a product batch; no file shows where Pazarama serves it.</summary>
        private MaximumBatchResultModel GetBatchResult(string batchRequestId) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(GetBatchResult));

        /// <summary>The attributes of a category; no file shows where Pazarama serves them.</summary>
        public MaximumCategoryAttributeResultModel GetCategoryAttributes(string kategoriId) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(GetCategoryAttributes));

        /// <summary>
        /// A variation's code on Pazarama: its barcode when the settings send by barcode, else its stock code.
        /// </summary>
        private string GrupKoduBelirle(Varyasyon varyasyon)
        {
            string kod = ayarlar.PazaramaAyar.BarkodaGoreAktar ? varyasyon.Barkod : varyasyon.StokKodu;
            return kod?.Trim();
        }
    }

    public static partial class Helper
    {
        /// <summary>The addresses of the Pazarama calls made by full address; no file shows them.</summary>
        public static ServisAdresleri ServisAdresi() => throw DesteklenmeyenPazaryeri.Hata(nameof(ServisAdresi));
    }

    /// <summary>Full addresses of the marketplace calls that name no path of their own.</summary>
    public class ServisAdresleri
    {
        public string UrunGonderStokFiyat { get; set; }
        public string UrunGonderStok { get; set; }
        public string SiparisGetir { get; set; }
    }
}
