/*
 * Calls a supplier's drop-shipping HTTP API and holds the JSON shapes it exchanges. One method
 * fetches product data for the configured supplier and deserializes it into the nested response
 * classes. Another posts a caller-built JSON body to cancel an order. Both send HTTP Basic
 * authentication built from the static Username and Password, so those values (and SupplierID for
 * the lookup) are process-wide state that must be set before any instance makes a call. Both
 * methods catch WebException and log the server's reply through Statik.LogKaydet instead of
 * rethrowing.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using SoldeVan.BL;


namespace A
{
    partial class SupplierDropShipProduct : BLUrunAktarim
    {
        /// <summary>The supplier account the drop-shipping calls go out with.</summary>
        public static int SupplierID { get; set; }

        /// <summary>
        /// Static, so every instance shares one account. It is joined with Password as
        /// "Username:Password" for the Basic header and also passed to NetworkCredential. A null
        /// value joins as an empty string, so a missing name yields a header for ":Password" and no
        /// exception here.
        /// </summary>
        public static string Username { get; set; }

        /// <summary>
        /// Shared like Username and used the same way in both requests. Changing it while a call is
        /// in flight affects only the requests built after the change.
        /// </summary>
        public static string Password { get; set; }

        /// <summary>
        /// Fetches the supplier's product data for the path segment in data and returns it
        /// deserialized. The caller always gets an object back, but its items can be null, either
        /// because the call failed or because the JSON had no items key.
        /// </summary>
        public SupplierDropShipProduct.ProductSearchBySuppliersResponse ProductSearchBySuppliers(string data)
        {
            // Pre-built so the failure path can return a non-null object. When a WebException is
            // caught, this instance with its null items is what the caller receives.
            SupplierDropShipProduct.ProductSearchBySuppliersResponse searchBySuppliersResponse = new SupplierDropShipProduct.ProductSearchBySuppliersResponse();
            try
            {
                // The path is the products route, then SupplierID, then data, appended as given.
                // For example, SupplierID 42 and data "abc" give a path ending in
                // "/products/42/abc". An unset SupplierID stays at its default 0 and is sent as
                // "0".
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create("https://api.supplier-portal.example/api/erp/products/" + SupplierDropShipProduct.SupplierID.ToString() + "/" + data);
                httpWebRequest.Method = "GET";
                // Asks for JSON because the body is parsed by Json.NET straight after, with no
                // check of the content type.
                httpWebRequest.Accept = "application/json";
                // Builds the Basic scheme value by base64-encoding the UTF-8 bytes of
                // "user:password". For user "u" and password "p", "u:p" is the bytes 75 3A 70 hex,
                // which encode to "dTpw", giving "Basic dTpw". Setting it directly sends it on the
                // first request without waiting for a challenge.
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(SupplierDropShipProduct.Username + ":" + SupplierDropShipProduct.Password)));
                // Same credentials again, this time as a NetworkCredential, which HttpWebRequest
                // uses if the server answers with an authentication challenge.
                httpWebRequest.Credentials = new NetworkCredential(SupplierDropShipProduct.Username, SupplierDropShipProduct.Password);
                // GetResponse throws WebException for non-success HTTP status codes, which sends
                // control to the catch below. Json.NET matches the lower-case property names to
                // JSON keys. Keys with no matching property are ignored. A literal JSON null body
                // would make this assignment null. Only WebException is caught, so a malformed
                // body surfaces to the caller as a Json.NET exception.
                searchBySuppliersResponse = JsonConvert.DeserializeObject<SupplierDropShipProduct.ProductSearchBySuppliersResponse>(new StreamReader(httpWebRequest.GetResponse().GetResponseStream()).ReadToEnd());
            }
            catch (WebException e)
            {
                // Stays empty when the failure produced no HTTP response at all, for example a DNS
                // or connection error. Only e.Message then describes the failure.
                string responseText = "";
                // e.Response is set when the server did reply with an error status. Its body
                // usually carries the API's own error text, so it is read into the log message.
                if (e.Response != null)
                    using (Stream responseStream = e.Response.GetResponseStream())
                        responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                // Logged as an error and tagged with the DropShip integration type. Execution then
                // falls through and returns the empty response created at the top.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "DROPSHIP-HATA",
                    Message = "Code: " + responseText + "\\nMessage: " + e.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.DropShip)
                });
            }
            // Either the deserialized server reply or, after a logged WebException, the empty
            // object from the start of the method.
            return searchBySuppliersResponse;
        }

        /// <summary>
        /// Posts bodyJson unchanged to the cancel route for OrderId. The method returns nothing, so
        /// success or failure can only be seen in the log written by the catch block. The caller is
        /// responsible for the body being valid JSON for that route.
        /// </summary>
        public void SendCancelOrder(string bodyJson, string OrderId)
        {
            try
            {
                // OrderId becomes a path segment between "changeOrderStatus/" and "/cancel". An
                // empty OrderId leaves a double slash in the path.
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri("https://api.supplier-portal.example/api/erp/changeOrderStatus/" + OrderId + "/cancel"));
                httpWebRequest.Method = "POST";
                // Fixed client identifier sent with every cancel request. The product lookup does
                // not set one.
                httpWebRequest.UserAgent = "ErpClient/1.0";
                httpWebRequest.ContentType = "application/json";
                // Same Basic header construction as in the product lookup. No NetworkCredential is
                // set here, so this header is the only authentication sent.
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(SupplierDropShipProduct.Username + ":" + SupplierDropShipProduct.Password)));
                // GetRequestStream starts the connection, so the method, content type and headers
                // above must already be set when it runs.
                StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream());
                streamWriter.Write(bodyJson);
                streamWriter.Flush();
                // Closing the writer also closes the request stream, which finishes the body
                // before GetResponse is called.
                streamWriter.Close();
                // The reply body is read and discarded. The call exists so that GetResponse throws
                // WebException on an error status and the failure reaches the catch block.
                new StreamReader(httpWebRequest.GetResponse().GetResponseStream()).ReadToEnd();
            }
            catch (WebException e)
            {
                // Empty when no HTTP response came back, as in the product lookup.
                string responseText = "";
                if (e.Response != null)
                    using (Stream responseStream = e.Response.GetResponseStream())
                        responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                // Uses a different log code from the product lookup, so the two failures can be
                // told apart in the log.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "DROPSHIP-HATA-250325",
                    Message = "Code: " + responseText + "\\nMessage: " + e.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.DropShip)
                });
            }
        }

        public string GetDecreasingUrl()
        {
            return "";
        }

        /// <summary>
        /// Property bag for an order-item cancel or status change, with nested user information.
        /// When serialized by Json.NET, the lower-case property names become the JSON keys exactly
        /// as written.
        /// </summary>
        public class DropShipOrderItemCancelCommand
        {
            private string _claimId;
            private string _claimItemId;
            private string _previousStatus;
            private string _newStatus;
            /// <summary>
            /// Backs the userInfoDocument property. It stays null until assigned and is then
            /// serialized as a JSON null by default.
            /// </summary>
            private SupplierDropShipProduct.DropShipOrderItemCancelCommand.DropShipOrderItemCancelCommand_userInfodocument _userInfodocument;
            private object _date;

            public DropShipOrderItemCancelCommand()
            {
            }

            public string claimId
            {
                get
                {
                    return _claimId;
                }
                set
                {
                    _claimId = value;
                }
            }

            public string claimItemId
            {
                get
                {
                    return _claimItemId;
                }
                set
                {
                    _claimItemId = value;
                }
            }

            public string previousStatus
            {
                get
                {
                    return _previousStatus;
                }
                set
                {
                    _previousStatus = value;
                }
            }

            public string newStatus
            {
                get
                {
                    return _newStatus;
                }
                set
                {
                    _newStatus = value;
                }
            }

            /// <summary>
            /// The property name, not the nested class name, decides the JSON key. The key is
            /// therefore "userInfoDocument" with a capital D.
            /// </summary>
            public SupplierDropShipProduct.DropShipOrderItemCancelCommand.DropShipOrderItemCancelCommand_userInfodocument userInfoDocument
            {
                get
                {
                    return _userInfodocument;
                }
                set
                {
                    _userInfodocument = value;
                }
            }

            /// <summary>
            /// Typed as object, so whatever value is assigned is serialized with its own runtime
            /// type's JSON form. No date format is imposed here.
            /// </summary>
            public object date
            {
                get
                {
                    return _date;
                }
                set
                {
                    _date = value;
                }
            }

            /// <summary>
            /// Nested holder for the three executor fields of a cancel command, all plain strings
            /// with no validation.
            /// </summary>
            public class DropShipOrderItemCancelCommand_userInfodocument
            {
                private string _executorId;
                private string _executorApp;
                private string _executorUser;

                public DropShipOrderItemCancelCommand_userInfodocument()
                {
                }

                public string executorId
                {
                    get
                    {
                        return _executorId;
                    }
                    set
                    {
                        _executorId = value;
                    }
                }

                public string executorApp
                {
                    get
                    {
                        return _executorApp;
                    }
                    set
                    {
                        _executorApp = value;
                    }
                }

                public string executorUser
                {
                    get
                    {
                        return _executorUser;
                    }
                    set
                    {
                        _executorUser = value;
                    }
                }
            }
        }

        /// <summary>
        /// Holds a single url. It is used as the element type of the image lists in both the
        /// product item and the product request.
        /// </summary>
        public class DropShipResponse
        {
            private string _url;

            public DropShipResponse()
            {
            }

            public string url
            {
                get
                {
                    return _url;
                }
                set
                {
                    _url = value;
                }
            }
        }

        /// <summary>
        /// One attribute entry of a product. attributeId is required to be a number, while the
        /// other two fields may be absent.
        /// </summary>
        public class DropShipResponseAttribute
        {
            private int _attributeId;
            /// <summary>
            /// Nullable, so a missing or null JSON value deserializes to null rather than 0.
            /// </summary>
            private int? _attributeValueId;
            private string _customAttributeValue;

            public DropShipResponseAttribute()
            {
            }

            public int attributeId
            {
                get
                {
                    return _attributeId;
                }
                set
                {
                    _attributeId = value;
                }
            }

            public int? attributeValueId
            {
                get
                {
                    return _attributeValueId;
                }
                set
                {
                    _attributeValueId = value;
                }
            }

            public string customAttributeValue
            {
                get
                {
                    return _customAttributeValue;
                }
                set
                {
                    _customAttributeValue = value;
                }
            }
        }

        /// <summary>
        /// One product as returned by the product lookup. Unlike the request class, it also carries
        /// stock quantity, currency and both prices.
        /// </summary>
        public class DropShipResponseItem
        {
            private string _barcode;
            private string _title;
            private string _productMainId;
            private int _brandId;
            private int _categoryId;
            /// <summary>
            /// Non-nullable numbers such as this one deserialize to 0 when their key is absent, so
            /// a 0 here cannot be told apart from a missing value.
            /// </summary>
            private int _quantity;
            private string _stockCode;
            private double _dimensionalWeight;
            private string _description;
            private string _currencyType;
            private double _listPrice;
            private double _salePrice;
            private int _vatRate;
            private int _cargoCompanyId;
            /// <summary>
            /// The three nullable ints keep null when the JSON omits them or sends null.
            /// </summary>
            private int? _shipmentAddressId;
            private int? _returningAddressId;
            private int? _deliveryDuration;
            /// <summary>
            /// Neither list has an initializer here, so images and attributes are null when the
            /// JSON omits them. Code that reads them must check for null before iterating.
            /// </summary>
            private List<SupplierDropShipProduct.DropShipResponse> _images;
            private List<SupplierDropShipProduct.DropShipResponseAttribute> _attributes;

            public DropShipResponseItem()
            {
            }

            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }

            public string title
            {
                get
                {
                    return _title;
                }
                set
                {
                    _title = value;
                }
            }

            public string productMainId
            {
                get
                {
                    return _productMainId;
                }
                set
                {
                    _productMainId = value;
                }
            }

            public int brandId
            {
                get
                {
                    return _brandId;
                }
                set
                {
                    _brandId = value;
                }
            }

            public int categoryId
            {
                get
                {
                    return _categoryId;
                }
                set
                {
                    _categoryId = value;
                }
            }

            public int quantity
            {
                get
                {
                    return _quantity;
                }
                set
                {
                    _quantity = value;
                }
            }

            public string stockCode
            {
                get
                {
                    return _stockCode;
                }
                set
                {
                    _stockCode = value;
                }
            }

            public double dimensionalWeight
            {
                get
                {
                    return _dimensionalWeight;
                }
                set
                {
                    _dimensionalWeight = value;
                }
            }

            public string description
            {
                get
                {
                    return _description;
                }
                set
                {
                    _description = value;
                }
            }

            public string currencyType
            {
                get
                {
                    return _currencyType;
                }
                set
                {
                    _currencyType = value;
                }
            }

            public double listPrice
            {
                get
                {
                    return _listPrice;
                }
                set
                {
                    _listPrice = value;
                }
            }

            public double salePrice
            {
                get
                {
                    return _salePrice;
                }
                set
                {
                    _salePrice = value;
                }
            }

            public int vatRate
            {
                get
                {
                    return _vatRate;
                }
                set
                {
                    _vatRate = value;
                }
            }

            public int cargoCompanyId
            {
                get
                {
                    return _cargoCompanyId;
                }
                set
                {
                    _cargoCompanyId = value;
                }
            }

            public int? shipmentAddressId
            {
                get
                {
                    return _shipmentAddressId;
                }
                set
                {
                    _shipmentAddressId = value;
                }
            }

            public int? returningAddressId
            {
                get
                {
                    return _returningAddressId;
                }
                set
                {
                    _returningAddressId = value;
                }
            }

            public int? deliveryDuration
            {
                get
                {
                    return _deliveryDuration;
                }
                set
                {
                    _deliveryDuration = value;
                }
            }

            public List<SupplierDropShipProduct.DropShipResponse> images
            {
                get
                {
                    return _images;
                }
                set
                {
                    _images = value;
                }
            }

            public List<SupplierDropShipProduct.DropShipResponseAttribute> attributes
            {
                get
                {
                    return _attributes;
                }
                set
                {
                    _attributes = value;
                }
            }
        }

        /// <summary>
        /// Top-level JSON object of the product lookup, with one items array.
        /// </summary>
        public class ProductSearchBySuppliersResponse
        {
            private List<SupplierDropShipProduct.DropShipResponseItem> _items;

            public ProductSearchBySuppliersResponse()
            {
            }

            /// <summary>
            /// Null both when the server sends no items key and when the lookup failed. An empty
            /// array gives an empty list instead.
            /// </summary>
            public List<SupplierDropShipProduct.DropShipResponseItem> items
            {
                get
                {
                    return _items;
                }
                set
                {
                    _items = value;
                }
            }
        }

        /// <summary>
        /// Product shape for outgoing data, with the same field names as the returned item but
        /// without quantity, currencyType, listPrice and salePrice.
        /// </summary>
        public class DropShipProductRequest
        {
            private string _barcode;
            private string _title;
            private string _productMainId;
            private int _brandId;
            private int _categoryId;
            private string _stockCode;
            private double _dimensionalWeight;
            private string _description;
            private int _vatRate;
            private int _cargoCompanyId;
            private int? _shipmentAddressId;
            private int? _returningAddressId;
            private int? _deliveryDuration;
            /// <summary>
            /// Initialized to an empty list, so callers can Add images straight away. If nothing is
            /// added, it serializes as [] rather than null.
            /// </summary>
            private List<SupplierDropShipProduct.DropShipResponse> _images = new List<SupplierDropShipProduct.DropShipResponse>();
            /// <summary>
            /// Initialized empty for the same reason as images. Assigning null through the setter
            /// removes that guarantee.
            /// </summary>
            private List<SupplierDropShipProduct.DropShipResponseAttribute> _attributes = new List<SupplierDropShipProduct.DropShipResponseAttribute>();

            public DropShipProductRequest()
            {
            }

            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }

            public string title
            {
                get
                {
                    return _title;
                }
                set
                {
                    _title = value;
                }
            }

            public string productMainId
            {
                get
                {
                    return _productMainId;
                }
                set
                {
                    _productMainId = value;
                }
            }

            public int brandId
            {
                get
                {
                    return _brandId;
                }
                set
                {
                    _brandId = value;
                }
            }

            public int categoryId
            {
                get
                {
                    return _categoryId;
                }
                set
                {
                    _categoryId = value;
                }
            }

            public string stockCode
            {
                get
                {
                    return _stockCode;
                }
                set
                {
                    _stockCode = value;
                }
            }

            public double dimensionalWeight
            {
                get
                {
                    return _dimensionalWeight;
                }
                set
                {
                    _dimensionalWeight = value;
                }
            }

            public string description
            {
                get
                {
                    return _description;
                }
                set
                {
                    _description = value;
                }
            }

            public int vatRate
            {
                get
                {
                    return _vatRate;
                }
                set
                {
                    _vatRate = value;
                }
            }

            public int cargoCompanyId
            {
                get
                {
                    return _cargoCompanyId;
                }
                set
                {
                    _cargoCompanyId = value;
                }
            }

            public int? shipmentAddressId
            {
                get
                {
                    return _shipmentAddressId;
                }
                set
                {
                    _shipmentAddressId = value;
                }
            }

            public int? returningAddressId
            {
                get
                {
                    return _returningAddressId;
                }
                set
                {
                    _returningAddressId = value;
                }
            }

            public int? deliveryDuration
            {
                get
                {
                    return _deliveryDuration;
                }
                set
                {
                    _deliveryDuration = value;
                }
            }

            public List<SupplierDropShipProduct.DropShipResponse> images
            {
                get
                {
                    return _images;
                }
                set
                {
                    _images = value;
                }
            }

            public List<SupplierDropShipProduct.DropShipResponseAttribute> attributes
            {
                get
                {
                    return _attributes;
                }
                set
                {
                    _attributes = value;
                }
            }
        }
    }
}
