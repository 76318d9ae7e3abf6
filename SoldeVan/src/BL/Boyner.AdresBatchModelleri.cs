/*
 * Models for JSON payloads that Json.NET reads and writes: address records, the status of a
 * product batch request, the product items inside it, and an invoice link request. All the types
 * are nested in one partial class. A batch response arrives wrapped in GetProductBatchResponse.
 * Its Data holds DataBatchResponse, whose items each keep the submitted product as a raw JSON
 * string. ItemBatch turns that string back into a RequestItemBatch only when RequestItemObject is
 * read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
        #region Helper Class
        public partial class ShipmentAddress
        {
            /// <summary>
            /// Each property reads and writes a private backing field, so the JSON names and the
            /// stored values stay in step with the rest of the partial class.
            /// </summary>
            public string districtName { get { return _districtName; } set { _districtName = value; } }
            public string neighborhoodCode { get { return _neighborhoodCode; } set { _neighborhoodCode = value; } }
            public string neighborhoodName { get { return _neighborhoodName; } set { _neighborhoodName = value; } }
            public string postalCode { get { return _postalCode; } set { _postalCode = value; } }
            public string phone { get { return _phone; } set { _phone = value; } }
            public string fullAddress { get { return _fullAddress; } set { _fullAddress = value; } }
            public string email { get { return _email; } set { _email = value; } }
        }
        public class GetAddressesResponse
        {
            public int id { get; set; }
            public string addressType { get; set; }
            public string country { get; set; }
            public int countryId { get; set; }
            public string city { get; set; }
            public int cityCode { get; set; }
            public string district { get; set; }
            public int districtId { get; set; }
            public string neighbourhood { get; set; }
            public int neighbourhoodId { get; set; }
            public string postCode { get; set; }
            public string address { get; set; }
            public bool returningAddress { get; set; }
            public string fullAddress { get; set; }
            public bool shipmentAddress { get; set; }
            public bool invoiceAddress { get; set; }
            /// <summary>
            /// The @ prefix lets the C# keyword serve as the property name, so it binds to a JSON
            /// key named "default".
            /// </summary>
            public bool @default { get; set; }
        }
        public class DataBatchResponse
        {
            public string Message { get; set; }
            public string batchRequestId { get; set; }
            public string status { get; set; }
            public int itemCount { get; set; }
            public string batchRequestType { get; set; }
            public string sourceType { get; set; }
            /// <summary>
            /// Json.NET leaves these lists null when the key is missing from the JSON, so callers
            /// should check for null before looping over them.
            /// </summary>
            public List<ItemBatch> items { get; set; }
            public List<ItemFailure> itemFailureList { get; set; }
        }
        public class ItemBatch
        {
            public string requestItem { get; set; }
            public bool status { get; set; }
            /// <summary>
            /// Typed as object so any JSON shape fits; after deserialization it holds whatever
            /// token the response carried, or null.
            /// </summary>
            public object failureReasons { get; set; }

            public RequestItemBatch RequestItemObject
            {
                get
                {
                    // Parses requestItem again on every read and returns a new object each time,
                    // so edits to the result are not written back to requestItem. A null string
                    // makes JsonConvert throw ArgumentNullException, and malformed JSON throws a
                    // JsonReaderException.
                    return JsonConvert.DeserializeObject<RequestItemBatch>(requestItem);
                }

            }

        }
        public class DeliveryOptionBatch
        {
            public int DeliveryDuration { get; set; }
            public string FastDeliveryType { get; set; }
        }
        public class ImageBatch
        {
            public string Url { get; set; }
        }
        public class AttributeBatch
        {
            public int AttributeId { get; set; }
            public int AttributeValueId { get; set; }
            /// <summary>
            /// Typed as object so it can take either a string or a structured value.
            /// </summary>
            public object CustomAttributeValue { get; set; }
        }
        public class RequestItemBatch
        {
            public string Title { get; set; }
            public string ProductMainId { get; set; }
            public int BrandId { get; set; }
            public int CategoryId { get; set; }
            public string StockCode { get; set; }
            public double DimensionalWeight { get; set; }
            public string Description { get; set; }
            public string CurrencyType { get; set; }
            public int CargoCompanyId { get; set; }
            public int DeliveryDuration { get; set; }
            public DeliveryOptionBatch DeliveryOption { get; set; }
            public List<ImageBatch> Images { get; set; }
            public int VatRate { get; set; }
            public int ShipmentAddressId { get; set; }
            public int ReturningAddressId { get; set; }
            public List<AttributeBatch> Attributes { get; set; }
            public int Quantity { get; set; }
            /// <summary>
            /// Prices are held as double, so decimal fractions may not be exact.
            /// </summary>
            public double ListPrice { get; set; }
            public double SalePrice { get; set; }
            public string Barcode { get; set; }
        }
        public class GetProductBatchResponse
        {
            /// <summary>
            /// JsonProperty pins the capitalized wire names for both reading and writing, while the
            /// C# properties stay lower-case.
            /// </summary>
            [JsonProperty("Data")]
            public DataBatchResponse data { get; set; }

            [JsonProperty("TId")]
            public string tId { get; set; }

            [JsonProperty("ResponseMessage")]
            public object responseMessage { get; set; }

            [JsonProperty("ResponseCode")]
            public string responseCode { get; set; }

            /// <summary>
            /// When the key is absent this stays false, the default for bool.
            /// </summary>
            [JsonProperty("Success")]
            public bool success { get; set; }
        }

        public partial class InvoiceLinkRequest
        {
            private string ccf57837000886e04c0e318f573818d4e;
            private string c9dbeebe3072b9ce039d8809df8aba794;

            /// <summary>
            /// The long ids below let company and package numbers go beyond the range of int.
            /// </summary>
            public string invoiceLink { get; set; }

            public long companyId { get; set; }

            public long shipmentPackageId { get; set; }
        }
        #endregion
    }
}
