using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using RestSharp;

namespace A
{
    /// <summary>
    /// Claim (return) calls of the connector that the return screens use; the addresses are the
    /// claims and orders lists under RequestAdress that BL/Trendyol.KategoriMarkaIade and BL/TrendyolGOV2.TalepVeDurum call.
    /// </summary>
    partial class TrendyolAPIConnector
    {
        /// <summary>Record GetDetail reads; no caller reads any of its members.</summary>
        public class DetailResponse
        {
        }

        private IRestResponse Execute(string path, Method method, string body = null)
        {
            var client = new RestClient(RequestAdress + path);
            var request = new RestRequest(method);
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
            if (body != null)
                request.AddParameter("application/json", body, ParameterType.RequestBody);
            return client.Execute(request);
        }

        /// <summary>
        /// Claims between two Unix-ms dates (0 leaves a date out), optionally of one order number;
        /// a non-empty claimId keeps only that claim. All pages are gathered.
        /// </summary>
        public ClaimPageResponse Trendyol_GetReturnOrdersByDate(long startDate, long endDate, string orderNumber, string claimId)
        {
            var result = new ClaimPageResponse { content = new List<Claim>() };
            string query = "/claims?size=200";
            if (startDate > 0) query += "&startDate=" + startDate;
            if (endDate > 0) query += "&endDate=" + endDate;
            if (!string.IsNullOrEmpty(orderNumber)) query += "&orderNumber=" + orderNumber;
            for (int page = 0; ; page++)
            {
                var response = Execute(query + "&page=" + page, Method.GET);
                var model = response.IsSuccessful ? JsonConvert.DeserializeObject<ClaimPageResponse>(response.Content) : null;
                if (model == null || model.content == null)
                    break;
                result.content.AddRange(model.content.Where(c => string.IsNullOrEmpty(claimId) || c.id == claimId));
                result.totalPages = model.totalPages;
                if (page + 1 >= model.totalPages)
                    break;
            }
            return result;
        }

        public ClaimPageResponse TrendyolReturnListHook(long startDate, long endDate, string orderNumber, string claimNo)
        {
            return Trendyol_GetReturnOrdersByDate(startDate, endDate, orderNumber, claimNo);
        }

        /// <summary>The order (package) ids of one order number.</summary>
        public IdListResponse Trendyol_GetOrdersWithOrderNo(string orderNumber)
        {
            var response = Execute("/orders?orderNumber=" + orderNumber, Method.GET);
            return JsonConvert.DeserializeObject<IdListResponse>(response.Content) ?? new IdListResponse { content = new List<IdItem>() };
        }

        /// <summary>Approves the claim lines given in json (a ClaimApproveRequest).</summary>
        public MarketPlace.Model.WebResponse AcceptClaimHook(string json, string claimId)
        {
            var response = Execute("/claims/" + claimId + "/items/approve", Method.PUT, json);
            return new MarketPlace.Model.WebResponse { Status = response.StatusCode, Hatali = !response.IsSuccessful, Mesaj = response.Content };
        }
    }
}
