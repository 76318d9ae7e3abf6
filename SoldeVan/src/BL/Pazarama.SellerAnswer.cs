/*
 * Sends seller answers to customer questions and searches questions awaiting approval on a
 * marketplace REST API, with nested classes that mirror the request and response JSON. Both calls
 * follow the same sequence: get an access token with GetToken, post the Newtonsoft-serialized
 * request through PostApi with that token, then read the returned body with System.Text.Json. Each
 * call returns null when the token cannot be obtained or PostApi reports Hatali or no Model, so
 * callers get null rather than an exception for those failures.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Text.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using JsonSerializer = System.Text.Json.JsonSerializer;
using JsonSerializerOptions = System.Text.Json.JsonSerializerOptions;
using JsonException = System.Text.Json.JsonException;
using MarketPlace.Tools;

namespace SoldeVan.BL
{
    public partial class Pazarama : BLUrunAktarim
    {

        #region API Cevap Verme

        /// <summary>
        /// Posts one answer for the question given by request.QuestionId. A null return is the same
        /// whether the token or the API call failed. Malformed response text is not caught here:
        /// Deserialize throws a JsonException to the caller.
        /// </summary>
        public SellerAnswerResponse SellerAnswer(SellerAnswerRequest request)
        {
            MaximumTokenResultModel mdl = GetToken();
            if (!mdl.success)
            {
                return null;
            }
            // Newtonsoft is called without settings, so the request properties are written under
            // their declared names, QuestionId and Text.
            var result = PostApi("question/seller/answer", JsonConvert.SerializeObject(request), "POST", 100000, mdl.data.accessToken);
            if (result.Hatali || result.Model == null)
            {
                return null;
            }
            // Case-insensitive matching lets keys such as "success" or "Success" bind to these
            // PascalCase properties. The body is first turned into text because Deserialize reads
            // a JSON string.
            return System.Text.Json.JsonSerializer.Deserialize<SellerAnswerResponse>(result.Model.ToString(), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Data carries the boolean result of the answer call, apart from the Success envelope
        /// flag.
        /// </summary>
        public class SellerAnswerResponse
        {
            public bool Data { get; set; }
            public bool Success { get; set; }
            public bool FromCache { get; set; }
        }

        #region Request

        public class SellerAnswerRequest
        {
            public Guid QuestionId { get; set; }
            public string Text { get; set; }
        }

        #endregion

        #endregion

        #region Approval Answer API

        /// <summary>
        /// Same token, post and deserialize sequence as SellerAnswer, sent to the approval search
        /// path. It returns one page of matches together with its paging data.
        /// </summary>
        public ApprovalAnswerSearchResponse GetApprovalAnswersByMerchantSearch(ApprovalAnswerSearchRequest request)
        {
            MaximumTokenResultModel mdl = GetToken();
            if (!mdl.success)
            {
                return null;
            }
            var result = PostApi("question/approval/question", JsonConvert.SerializeObject(request), "POST", 100000, mdl.data.accessToken);
            if (result.Hatali || result.Model == null)
            {
                return null;
            }
            return System.Text.Json.JsonSerializer.Deserialize<ApprovalAnswerSearchResponse>(result.Model.ToString(), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        #region Response 

        public class ApprovalAnswerSearchResponse
        {
            public ApprovalAnswerSearchData Data { get; set; }
            public bool Success { get; set; }
            public bool FromCache { get; set; }
        }

        /// <summary>
        /// SellerId is a string here, while ApprovalAnswerDetailData declares it as a Guid.
        /// </summary>
        public class ApprovalAnswerSearchData
        {
            public string SellerId { get; set; }
            /// <summary>
            /// Deserializes to null when the response has no list under this key.
            /// </summary>
            public List<ApprovalAnswerByMerchantSearch> ApprovalAnswersByMerchantSearchs { get; set; }
            public PageResponse PageResponse { get; set; }
        }

        public class ApprovalAnswerByMerchantSearch
        {
            public Guid QuestionId { get; set; }
            public string ProductName { get; set; }
            public string ProductImageUrl { get; set; }
            public string Barcode { get; set; }
            public string Brand { get; set; }
            public string MaskedUserName { get; set; }
            public string Question { get; set; }
            public DateTime QuestionDate { get; set; }
            public string Answer { get; set; }
            public DateTime AnswerDate { get; set; }
            public int QuestionStatus { get; set; }
            public Guid TopicId { get; set; }
        }

        /// <summary>
        /// Response envelope for a single question's approval details.
        /// </summary>
        public class ApprovalAnswerDetailResponse
        {
            public ApprovalAnswerDetailData Data { get; set; }
            public bool Success { get; set; }
            public bool FromCache { get; set; }
        }

        public class ApprovalAnswerDetailData
        {
            public Guid SellerId { get; set; }
            public Guid QuestionId { get; set; }
            public string ProductName { get; set; }
            public string ProductImageUrl { get; set; }
            public string Barcode { get; set; }
            public string Brand { get; set; }
            public string MaskedUserName { get; set; }
            public string Question { get; set; }
            public DateTime QuestionDate { get; set; }
            public int QuestionStatus { get; set; }
        }

        #region APIRequest

        /// <summary>
        /// Every filter except Barcode is nullable. With default Newtonsoft settings, unset filters
        /// are still sent as explicit JSON nulls.
        /// </summary>
        public class ApprovalAnswerSearchRequest
        {
            public string Barcode { get; set; }
            public Guid? TopicId { get; set; }
            public DateTime? QuestionStartDate { get; set; }
            public DateTime? QuestionEndDate { get; set; }
            public int? QuestionStatus { get; set; }
            public int? PageIndex { get; set; }
            public int? PageSize { get; set; }
        }

        #endregion

        public partial class ApprovalAnswerResponse
        {
            public ApprovalAnswerData Data { get; set; }
            public bool Success { get; set; }
        }

        /// <summary>
        /// Setting QuestionStatus also sets the matching Turkish label in QuestionStatusName. For
        /// example, 1 gives "Onaylandı", 3 gives "Reddedildi", and 7 falls to "Bilinmiyor".
        /// </summary>
        public class ApprovalAnswerByMerchant
        {
            private int _statusValue;
            private string _statusName;

            public string ProductName { get; set; }
            public Guid QuestionId { get; set; }
            public DateTime QuestionDate { get; set; }

            public int QuestionStatus
            {
                get => _statusValue;
                set
                {
                    _statusValue = value;
                    switch (value)
                    {
                        case 0: QuestionStatusName = "Onay Bekliyor"; break;
                        case 1: QuestionStatusName = "Onaylandı"; break;
                        case 2: QuestionStatusName = "İşlendi"; break;
                        case 3: QuestionStatusName = "Reddedildi"; break;
                        default: QuestionStatusName = "Bilinmiyor"; break;
                    }
                }
            }
            /// <summary>
            /// The private setter means this label can only come from QuestionStatus. If the JSON
            /// has no status field, the label stays null, and a label in the JSON itself is not
            /// bound by serializers that use only public setters.
            /// </summary>
            public string QuestionStatusName
            {
                get => _statusName;
                private set => _statusName = value;
            }
        }

        /// <summary>
        /// Paging metadata shared by the search and list data classes.
        /// </summary>
        public class PageResponse
        {
            public int PageIndex { get; set; }
            public int PageSize { get; set; }
            public int TotalCount { get; set; }
            public int TotalPages { get; set; }
        }

        public class ApprovalAnswerData
        {
            public string SellerId { get; set; }
            public List<ApprovalAnswerByMerchant> ApprovalAnswersByMerchant { get; set; }
            /// <summary>
            /// Count of unanswered questions reported with the page, separate from the list's own
            /// length.
            /// </summary>
            public int UnAnsweredCount { get; set; }
            public PageResponse PageResponse { get; set; }
        }

        #endregion

        #endregion

    }
}
