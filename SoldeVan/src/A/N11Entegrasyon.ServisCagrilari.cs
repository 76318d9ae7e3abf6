/*
 * Wraps calls to n11's SOAP services for orders, categories, products and invoices, plus one raw
 * REST-style catalog search, and turns each answer into a WebResponse, a model or null.
 * Credentials come from the shared ayarlar settings on every call except CheckAccount, which tests
 * the keys it is given. The service clients siparisServis, kategoriServis, urunServis and
 * faturaServis are shared members used here as they are, so they must be set up before any of
 * these methods run. Most methods decide success by comparing the service result status against a
 * fixed string. Some methods catch exceptions and report them, while others let them reach the
 * caller.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Linq;
using System.Management;
using System.Net;
using System.Security.Policy;
using SoldeVan.BL;
using SoldeVan.N11KargoFirmaServis;
using SoldeVan.N11SiparisServis;
using SoldeVan.N11WebKategoriServis;
using SoldeVan.N11WebUrunServis;
using SoldeVan.N11FaturaServis;
using Category = SoldeVan.N11WebKategoriServis.Category;
using ServiceOrderStatus = SoldeVan.N11SiparisServis.ServiceOrderStatus;
using WebResponse = MarketPlace.Model.WebResponse;
using System.Xml.Serialization;
using MaterialDesignThemes.Wpf;
using MarketPlace.Calderel.Urun;
using System.Security.AccessControl;
using System.Text.Json;

namespace A
{
    internal partial class N11Entegrasyon : BLUrunAktarim, IDisposable
    {
        /// <summary>
        /// Holds an error code and an error message, both as strings, behind plain get/set
        /// properties.
        /// </summary>
        public class N11ErrorModel
        {

            string _errorCode;
            string _errorMessage;

            public string ErrorCode { get => _errorCode; set => _errorCode = value; }
            public string ErrorMessage { get => _errorMessage; set => _errorMessage = value; }
        }

        /// <summary>
        /// Siparişi kargoya verildi olarak işaretliyoruz
        /// </summary>
        /// <param name="platformSiparisNo"></param>
        /// <param name="kargoTakipNo"></param>
        /// <param name="kargoFirmasi"></param>
        /// <returns></returns>
        public WebResponse SetKargoTakipNo(string platformSiparisNo, string kargoTakipNo, string kargoFirmasi)
        {
            // This one response object is filled and returned on every path. Hatali true means the
            // shipment was not recorded, and Mesaj then holds the reason.
            WebResponse response = new WebResponse();

            MakeOrderItemShipmentRequest r = new MakeOrderItemShipmentRequest();
            // The n11 order id is first looked up from the platform order number. The shipment
            // request needs the item ids from the order detail, not the order number.
            OrderListRequest olr = new OrderListRequest();
            olr.searchData = new OrderDataListRequest() { orderNumber = platformSiparisNo };
            olr.auth = new SoldeVan.N11SiparisServis.Authentication()
            {
                appKey = ayarlar.N11ApiKey,
                appSecret = ayarlar.N11SecretKey
            };
            // An empty paging object is sent, so the service decides the page and page size.
            olr.pagingData = new SoldeVan.N11SiparisServis.RequestPagingData();
            OrderListResponse r1 = siparisServis.OrderList(olr);

            if (r1 != null)
            {
                // Exactly one matching order is required. With zero or several matches, control
                // falls through to the generic failure after the if blocks.
                if (r1.orderList != null && r1.orderList.Length == 1)
                {
                    OrderDetailResponse r12 = GetOrderDetail(r1.orderList[0].id);
                    if (r12 != null && r12.orderDetail != null)
                    {
                        List<OrderItemShipmentRequest> li = new List<OrderItemShipmentRequest>();
                        long ca = 0;

                        ca = 0;

                        // The carrier name is lowercased and tested for each known text in turn,
                        // and the first match wins. A name matching the first test gets id 345,
                        // and no later test is checked. kargoFirmasi must not be null, or ToLower
                        // throws here.
                        if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287677)))//Aras Kargo
                        {
                            ca = 345;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287594)))//MNG
                        {
                            ca = 342;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347649)))//Nakliyat
                        {
                            ca = 344;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347810))//PTT
                            || kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287772)))
                        {
                            ca = 341;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287670)))//Sürat Kargo
                        {
                            ca = 343;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287695)))//Trendyol Express
                        {
                            ca = 381;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347821)))//UPS
                        {
                            ca = 384;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347830)))//Hepsijet
                        {
                            ca = 441;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287702)))//Yurtiçi kargo
                        {
                            ca = 382;
                        }
                        else if (kargoFirmasi.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721959)))// MuditExpress
                        {
                            ca = 50100;
                        }

                        // ca stays 0 when no carrier text matched, and that is reported as an
                        // error naming the given carrier.
                        if (ca > 0)
                        {
                            // One shipment line is built per order item, and every line uses the
                            // same carrier id and tracking number.
                            foreach (var item in r12.orderDetail.itemList)
                            {
                                // The campaign number is always read from the first item's
                                // shipment info, not the current item's, and is empty when that
                                // info is missing.
                                string campaignNumber = r12.orderDetail.itemList.FirstOrDefault().shipmentInfo != null ? r12.orderDetail.itemList.FirstOrDefault().shipmentInfo.campaignNumber : string.Empty;

                                li.Add(new OrderItemShipmentRequest()
                                {
                                    id = item.id,
                                    shipmentInfo = new MakeShipmentInfoRequest()
                                    {
                                        campaignNumber = campaignNumber,
                                        shipmentCompany = new ShipmentCompanyRequest()
                                        {
                                            id = ca
                                        },
                                        shipmentMethod = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488),
                                        trackingNumber = kargoTakipNo,

                                    }
                                });
                            }
                            r.orderItemList = li.ToArray();
                            MakeOrderItemShipmentResponse r2 = MakeOrderItemShipment(r);
                            // Only this exact status string counts as success. Any other status
                            // returns the service's errorMessage.
                            if (r2.result.status == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070))
                            {
                                response.Hatali = false;
                                return response;
                            }
                            else
                            {
                                response.Hatali = true;
                                response.Mesaj = r2.result.errorMessage;
                                return response;
                            }
                        }
                        else
                        {
                            response.Hatali = true;
                            // The message wraps the caller's carrier text between two fixed
                            // strings. For example, an unmatched "X Lojistik" appears verbatim
                            // inside it.
                            response.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349146) + kargoFirmasi + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(147523);
                            return response;
                        }

                    }
                    else
                    {
                        // An order whose detail cannot be loaded is a failure, with the generic
                        // message below and the service's own error text when it gave one.
                        response.Hatali = true;
                        // The ?. operators let a null detail response still produce the generic
                        // message, with nothing appended.
                        response.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721974) + r12?.result?.errorMessage;
                        return response;
                    }
                }
            }

            // This is reached when the order list response is null or the order count is not one.
            // The generic message is set first, and the service error may be added after it.
            response.Hatali = true;
            response.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721974);

            if (r1 != null)
            {
                if (r1.result != null)
                {
                    // The status is lowercased before this comparison, unlike the check at the
                    // shipment result. The list's errorMessage is appended only when the status is
                    // not the success value.
                    if (r1.result.status.ToLower() != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070))
                    {
                        response.Mesaj += r1.result.errorMessage;
                    }

                }
            }


            return response;

        }


        /// <summary>
        /// N11 üzerindeki kategori özelliklerini getirir
        /// </summary>
        /// <param name="categoryId"></param>
        /// <returns></returns>
        public List<OmniAttributeModel> GetCategoryAttributes(long categoryId)
        {
            // An empty list is returned when the service response is null.
            List<OmniAttributeModel> lstOmniKategoriOzellik = new List<OmniAttributeModel>();

            GetCategoryAttributesIdResponse r = kategoriServis.GetCategoryAttributesId(new GetCategoryAttributesIdRequest()
            {
                auth = new SoldeVan.N11WebKategoriServis.Authentication()
                {
                    appKey = ayarlar.N11ApiKey, //n11 Api Key
                    appSecret = ayarlar.N11SecretKey //n11 Api Secret Key
                },
                categoryId = categoryId
            });


            if (r != null)
            {
                // Each attribute's numeric id is stored as a string, and its mandatory and variant
                // flags are copied as they are.
                foreach (var item in r.categoryProductAttributeList)
                {
                    OmniAttributeModel omniKategoriOzellik = new OmniAttributeModel();
                    omniKategoriOzellik.ID = item.id.ToString();
                    omniKategoriOzellik.Name = item.name;
                    omniKategoriOzellik.Mandatory = item.mandatory;
                    omniKategoriOzellik.IsVariant = item.variant;
                    lstOmniKategoriOzellik.Add(omniKategoriOzellik);
                }
            }


            return lstOmniKategoriOzellik;
        }


        /// <summary>
        /// n11 hesap bilgileri doğru mu kontrol
        /// </summary>
        /// <param name="marketPlaceAPIKey"></param>
        /// <param name="marketPlaceAPISecretKey"></param>
        /// <returns></returns>
        public WebResponse CheckAccount(string marketPlaceAPIKey, string marketPlaceAPISecretKey)
        {

            // The keys to test come from the parameters, not from ayarlar, so unsaved credentials
            // can be checked.
            WebResponse response = new WebResponse();
            try
            {
                // A small first page of five products is requested, so the call only tests whether
                // the keys are accepted.
                GetProductListRequest r1 = new GetProductListRequest()
                {
                    auth = new SoldeVan.N11WebUrunServis.Authentication()
                    {
                        appKey = marketPlaceAPIKey,
                        appSecret = marketPlaceAPISecretKey
                    },
                    pagingData = new SoldeVan.N11WebUrunServis.RequestPagingData() { currentPage = 0, pageSize = 5 }
                };

                GetProductListResponse r2 = urunServis.GetProductList(r1);

                // Any status other than the success string marks the account as failing and
                // carries the service's errorMessage.
                if (r2.result.status == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070))
                {
                    response.Hatali = false;
                    response.Status = HttpStatusCode.OK;
                }
                else
                {
                    response.Hatali = true;
                    response.Mesaj = r2.result.errorMessage;
                }
            }
            catch (Exception exc)
            {
                response.Hatali = true;
                response.Mesaj = exc.Message.ToString();
            }


            return response;

        }

        /// <summary>
        /// Sends a hand-built request body with RestSharp instead of the generated SOAP clients. It
        /// returns the SearchCatalogResponse part of the parsed answer, or null when the HTTP
        /// status is not OK.
        /// </summary>
        public MarketPlace.Model.N11Models.Searchcatalogresponse SearchCatalog(string searchKey = "", long categoryId = 0, string barcode = "", string brandName = "", int page = 0)
        {
            var client = new RestClient(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(722033));

            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(722110), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(722131));
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(195947), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(722158));
            // The format arguments are filled in this order: API key, secret, barcode, category
            // id, brand name, search key and page. The defaults, empty strings, 0 and page 0, go
            // into the body as they are.
            string body = string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(722175), ayarlar.N11ApiKey, ayarlar.N11SecretKey, barcode, categoryId, brandName, searchKey, page);
            request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(722158), body, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The response content is passed through XmlToJson, and the result is deserialized
                // into SearchCatalogResponseModel with Json.NET.
                MarketPlace.Model.N11Models.SearchCatalogResponseModel r = JsonConvert.DeserializeObject<MarketPlace.Model.N11Models.SearchCatalogResponseModel>(response.Content.XmlToJson());
                var strReturn = string.Empty;
                // Each level is null-checked before the product node is reached. If any level is
                // missing, the product is left as deserialized and the response part, possibly
                // null, is still returned.
                if (r.Envelope.Body.SearchCatalogResponse!=null)
                {
                    if (r.Envelope.Body.SearchCatalogResponse.searchResponses!=null)
                    {
                        if (r.Envelope.Body.SearchCatalogResponse.searchResponses.searchResponse != null)
                        {
                            if (r.Envelope.Body.SearchCatalogResponse.searchResponses.searchResponse.products!=null)
                            {
                                if (r.Envelope.Body.SearchCatalogResponse.searchResponses.searchResponse.products.product!=null)
                                {
                                    // The product node is re-serialized to text so it can be
                                    // parsed again into a typed shape.
                                    strReturn = r.Envelope.Body.SearchCatalogResponse.searchResponses.searchResponse.products.product.ToString();
                                    try
                                    {
                                        // A single product is tried first. If that parse throws,
                                        // the same text is parsed as a list, which covers a node
                                        // holding several products. If both fail, the second
                                        // exception leaves the method.
                                        r.Envelope.Body.SearchCatalogResponse.searchResponses.searchResponse.products.product = JsonConvert.DeserializeObject<MarketPlace.Model.N11Models.SearchProduct>(strReturn);
                                    }
                                    catch (Exception)
                                    {
                                        r.Envelope.Body.SearchCatalogResponse.searchResponses.searchResponse.products.product = JsonConvert.DeserializeObject<List<MarketPlace.Model.N11Models.SearchProduct>>(strReturn);
                                    }
                                   
                                }
                            }
                        }
                    }
                }
                // This assumes Envelope and Body are present after deserialization. Callers must
                // handle both a null return and a null search part.
                return r.Envelope.Body.SearchCatalogResponse;
            }
            else
            {
                return null;
            }


           
        }

        /// <summary>
        /// Looks up one product by the seller's own code with the stored credentials. Any exception
        /// is swallowed and null is returned.
        /// </summary>
        public GetProductBySellerCodeResponse GetProductBySellerCode(string sellerCode)
        {
            try
            {
                GetProductBySellerCodeResponse r = urunServis.GetProductBySellerCode(new GetProductBySellerCodeRequest()
                {
                    sellerCode = sellerCode,
                    auth = new SoldeVan.N11WebUrunServis.Authentication()
                    {
                        appKey = ayarlar.N11ApiKey, //n11 Api Key
                        appSecret = ayarlar.N11SecretKey //n11 Api Secret Key
                    }
                });
                return r;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Siparişin e-fatura linkini n11'e kaydeder
        /// </summary>
        /// <param name="siparis"></param>
        /// <returns></returns>
        public WebResponse SaveInvoiceLink(MarketPlace.Calderel.CalderelSiparisServis.WebSiparis siparis)
        {
            // Model carries the raw service response on success and the exception message when an
            // exception is caught.
            WebResponse webResponse = new WebResponse();

            try
            {
                SaveLinkSellerInvoiceRequest r = new SaveLinkSellerInvoiceRequest();
                // A fixed substring is removed from the order number before it is sent to n11.
                r.orderNumber = siparis.SiparisNo.Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(723267), "");
                // A URL already containing the first fixed text is sent unchanged. Otherwise the
                // whole URL is lowercased and the second text is replaced with the first, so case
                // in path or query is lost on that branch.
                r.url = siparis.EFaturaUrl.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(723276)) ? siparis.EFaturaUrl : siparis.EFaturaUrl.ToLower().Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31775), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(723276));

                r.auth = new SoldeVan.N11FaturaServis.Authentication()
                {
                    appKey = ayarlar.N11ApiKey, //n11 Api Key
                    appSecret = ayarlar.N11SecretKey //n11 Api Secret Key
                };

                SaveLinkSellerInvoiceResponse r1 = faturaServis.SaveLinkSellerInvoice(r);

                // Only a result whose status equals this string is treated as a failure, returning
                // the service's errorMessage. Any other outcome, including a null response or
                // missing status, is reported as success with r1 in Model.
                if (r1 != null && r1.result != null && r1.result.status != null && r1.result.status == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(113953))
                {
                    webResponse.Model = null;
                    webResponse.Hatali = true;
                    webResponse.Mesaj = r1.result.errorMessage;
                }
                else
                {
                    webResponse.Model = r1;

                    webResponse.Hatali = false;
                    webResponse.Mesaj = "";
                }

            }
            catch (Exception ex)
            {
                webResponse.Model = ex.Message;
                webResponse.Hatali = true;
                webResponse.Mesaj = ex.Message;
            }

            return webResponse;
        }

        /// <summary>
        /// Holds an attribute value, its name and a seller SKU, all as strings behind plain get/set
        /// properties.
        /// </summary>
        internal class N11AttributeModel
        {

            string _value;
            string _name;
            string _sellerSku;

            public string value { get => _value; set => _value = value; }
            public string name { get => _name; set => _name = value; }
            public string SellerSku { get => _sellerSku; set => _sellerSku = value; }
        }
    }
}
