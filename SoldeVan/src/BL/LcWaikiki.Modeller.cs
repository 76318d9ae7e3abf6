using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// Answer shapes of the marketplace's calls, as this class's methods and their callers read
    /// them. Property names are the JSON keys.
    /// </summary>
    public partial class LcWaikiki : BLUrunAktarim
    {
        public class GetProductsResponse
        {
            public List<GetProducts> data { get; set; }
        }

        /// <summary>Size table of the categories (GetCategorySizeList).</summary>
        public class GetCategorySize
        {
            public class Size
            {
                public int sizeId { get; set; }
            }

            public class Datum
            {
                public int categoryId { get; set; }
                public List<Size> sizes { get; set; }
            }

            public List<Datum> data { get; set; }
        }

        public class ShippingAddress
        {
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string company { get; set; }
            public string address1 { get; set; }
            public string city { get; set; }
            public string district { get; set; }
            public string neighborhood { get; set; }
            public string postalCode { get; set; }
            public string phoneNumber { get; set; }
            public string taxNumber { get; set; }
            public string taxOffice { get; set; }
        }

        public class ShippingItemLine
        {
            public long productId { get; set; }
            public string barcode { get; set; }
            public string productCode { get; set; }
            public string productName { get; set; }
            public double price { get; set; }
            public double vatBaseAmount { get; set; }
            public string orderLineItemStatusName { get; set; }
        }

        /// <summary>One shipping list (order package) of the order list. orderDate is Unix time.</summary>
        public class ShippingList
        {
            public long shippingListNo { get; set; }
            public string orderNumber { get; set; }
            public long orderDate { get; set; }
            public string customerFirstName { get; set; }
            public string customerLastName { get; set; }
            public string customerEmail { get; set; }
            public int cargoCompanyId { get; set; }
            public string cargoTrackingNumber { get; set; }
            public string cargoShipmentCode { get; set; }
            public string currencyCode { get; set; }
            public ShippingAddress shipmentAddress { get; set; }
            public ShippingAddress invoiceAddress { get; set; }
            public List<ShippingItemLine> shippingItemLines { get; set; }
            public string code { get; set; }
            public string customerOrderId { get; set; }
            public string processMethodName { get; set; }
            public int shippingListStatusId { get; set; }
        }

        public class GetOrderResponse
        {
            public List<ShippingList> shippingLists { get; set; }
        }

        /// <summary>Answer of the package status update; no caller reads its fields.</summary>
        public class PutUpdatepackageStatusResponse { }

        /// <summary>Image of one barcode, collected before the product options are split by colour.</summary>
        public class ImageList
        {
            public string barcode { get; set; }
            public string url { get; set; }
        }

        /// <summary>The product card a batch answer's in-progress entry was sent for.</summary>
        public class RequestItem
        {
            public int UrunKartiID { get; set; }
        }

        public partial class InProgressOption
        {
            public RequestItem requestItem { get; set; }
        }

        public partial class SuccessfulProduct
        {
            public string supplierSkuId { get; set; }
        }

        public partial class FailedProduct
        {
            public string SupplierSkuId { get; set; }
        }

        public partial class GetCategory
        {
            public MarketPlace.Model.Enums.StatusType StatusType { get; set; }
        }

        public partial class Product
        {
            /// <summary>Colour code the options are split by; cleared before the request is sent.</summary>
            public string StokKodu { get; set; }
        }

        /// <summary>Transfer logs of a run, handed on to the program's log.</summary>
        class AktarimLogKaydedici : BLRaporlama
        {
            public void LogEkle(UrunAktarimLogModel log) => UrunStokFiyatAktarimLog(log);
            public void EkstraLogKaydet(List<UrunAktarimLogModel> logs) => UrunStokFiyatAktarimLog(logs);
        }

        /// <summary>The product title, from the field the settings choose.</summary>
        string GetUrunBasligi(MarketPlace.Calderel.Urun.UrunKarti urun) => GetAmazonUrunAdi(urun);

        public class InvoiceFileResponse
        {
            public bool success { get; set; }
            public string errorMessage { get; set; }
        }
    }
}
