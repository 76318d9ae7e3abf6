using System;
using Newtonsoft.Json;
using RestSharp;

namespace SoldeVan.BL
{
    /// <summary>
    /// The "program is on" notice to the sign-in service (MarketplaceApi, MarketplaceNewWebApi.Adres):
    /// while the shutdown notice is on (MailBilgilendirmeAyar.SendShutdownNotify), the program
    /// reports itself running every 5 minutes, so that the service can mail MailAddress when the
    /// reports stop; ProgramKapat tells it the notice was switched off.
    /// </summary>
    public static class EntegreUlusProgramManager
    {
        public static MarketplaceApiSonuc ProgramAcik()
        {
            return Bildir("api/Program/Acik");
        }

        public static MarketplaceApiSonuc ProgramKapat()
        {
            return Bildir("api/Program/Kapat");
        }

        private static MarketplaceApiSonuc Bildir(string yol)
        {
            if (string.IsNullOrEmpty(MarketplaceNewWebApi.Adres))
                return new MarketplaceApiSonuc { IsError = true, Message = "MarketplaceApiAdresi ayarı boş." };
            var client = new RestClient(MarketplaceNewWebApi.Adres);
            var request = new RestRequest(yol, Method.POST);
            var bildirim = new { AlanAdi = Statik.AlanAdi, MailAddress = Statik.GetAyarlar().MailBilgilendirmeAyar?.MailAddress, MakineAdi = Environment.MachineName };
            request.AddParameter("application/json", JsonConvert.SerializeObject(bildirim), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            if (!response.IsSuccessful || string.IsNullOrEmpty(response.Content))
                return new MarketplaceApiSonuc { IsError = true, Message = response.ErrorMessage ?? response.StatusCode.ToString() };
            return JsonConvert.DeserializeObject<MarketplaceApiSonuc>(response.Content);
        }
    }
}
