/*
 * Uploads a byte array as a named file to a save endpoint on the host in Statik.AlanAdi. The
 * constructor fixes a base URL and a date-derived access key once. UploadFile wraps the name, the
 * Base64 content and the key in a SaveFileRequest and posts it as JSON. It returns a
 * SaveFileResponse that is either parsed from the reply body or carries the error body text.
 */
using System;
using System.Runtime.Caching;
using System.Text;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using System.Windows;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Linq;
using MarketPlace.Model;
using System.ServiceModel;

namespace SoldeVan.BL
{
    public class CalderelV8Api
    {
        readonly string ApiImageFileSaveUrl;
        readonly string ApiAccessKey;
        public CalderelV8Api()
        {
            ApiImageFileSaveUrl = "https://" + Statik.AlanAdi;
            ApiAccessKey = Statik.Sha256Hash(Statik.ConvertStringToMD5(Statik.AlanAdi.Replace("https://", "").ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Year.ToString()));
        }
        public SaveFileResponse UploadFile(string fileName, byte[] file)
        {
            SaveFileResponse o = new SaveFileResponse();
            SaveFileRequest r = new SaveFileRequest();
            r.FileName = fileName;
            r.FileBase64 = Convert.ToBase64String(file);
            r.AccessToken = ApiAccessKey;
            var httpClient = new System.Net.Http.HttpClient();
            var httpRequest = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, ApiImageFileSaveUrl + "/Servis/YOUR_SERVICE_PATH_KEY/SaveFile/Save");
            httpRequest.Content = new System.Net.Http.StringContent(JsonConvert.SerializeObject(r), System.Text.Encoding.UTF8, "application/json"); ;
            // This call blocks until the reply arrives, and a failure status does not throw but
            // falls through to the else branch.
            var httpResponse = httpClient.SendAsync(httpRequest).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                o = JsonConvert.DeserializeObject<SaveFileResponse>(httpResponse.Content.ReadAsStringAsync().Result);
            }
            else
            {
                // IsError keeps its default false here, so only ErrorMessage marks the failure.
                o.ErrorMessage = httpResponse.Content.ReadAsStringAsync().Result;
            }
            httpClient.Dispose();
            return o;
        }
    }
    public class SaveFileRequest
    {
        public string AccessToken { get; set; }
        public string FileBase64 { get; set; }
        public string FileName { get; set; }
    }
    public class SaveFileResponse
    {
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public string FileUrl { get; set; }
    }
}
