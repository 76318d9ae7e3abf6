/*
 * Plain data shapes for the eMAG marketplace API, read and written with Newtonsoft.Json. Property
 * names keep the service's lowercase, snake_case spelling, so they map to JSON fields by name;
 * VatModel is the only class that renames fields. Each call's answer arrives wrapped in
 * EmagResultModel<T>, whose results hold categories, VAT rates, product offers, orders or AWB
 * data. A product's characteristics refer to a category characteristic by its id. An order carries
 * its customer and product lines.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MarketPlace.Model.EmagModels
{
    /// <summary>The answer envelope of every eMAG call.</summary>
    public class EmagResultModel<T>
    {
        /// <summary>
        /// Check isError before using results. When the JSON has no results field, Newtonsoft
        /// leaves results at default(T), which is null for the list and class types used here.
        /// </summary>
        public bool isError { get; set; }
        public List<string> messages { get; set; }
        public T results { get; set; }
    }

    /// <summary>
    /// id is nullable. Under Newtonsoft's default null handling, a null id is still written into
    /// the request body as null.
    /// </summary>
    public class CategoryFilter
    {
        public long? id { get; set; }
        public int currentPage { get; set; }
        public int itemsPerPage { get; set; }
    }

    public class CategoryModel
    {
        public int id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// parent_id reads as null when the JSON gives a null or no parent.
        /// </summary>
        public int? parent_id { get; set; }
        public List<CharacteristicModel> characteristics { get; set; }
    }

    public class CharacteristicModel
    {
        public long id { get; set; }
        public string name { get; set; }
        public int type_id { get; set; }
        public bool is_mandatory { get; set; }
        public bool allow_new_value { get; set; }
        public List<string> values { get; set; }

        /// <summary>The characteristic's id, matched against an option's PlatformAlanTipi.</summary>
        public long GetPlatformType() => id;
    }

    public class VatModel
    {
        public int vat_id { get; set; }
        /// <summary>
        /// Newtonsoft reads vat_rate into Value and is_default into Health, so code must use the C#
        /// names. For example, {"vat_id":1,"vat_rate":0.19,"is_default":true} gives vat_id 1, Value
        /// 0.19 and Health true.
        /// </summary>
        [JsonProperty("vat_rate")]
        public double Value { get; set; }
        [JsonProperty("is_default")]
        public bool Health { get; set; }
    }

    /// <summary>A product sent to the product_offer save call.</summary>
    public class NewProductModel
    {
        public long id { get; set; }
        public string name { get; set; }
        public string brand { get; set; }
        public string part_number { get; set; }
        /// <summary>
        /// category_id is a long, like the category characteristic ids, while vendor_category_id
        /// and vat_id are ints.
        /// </summary>
        public long category_id { get; set; }
        public int vendor_category_id { get; set; }
        public int vat_id { get; set; }
        public string url { get; set; }
        public string description { get; set; }
        public string currency_type { get; set; }
        public string source_language { get; set; }
        /// <summary>
        /// ean is a list here, while an order line's ean (OrderProductModel.ean) is a single
        /// string.
        /// </summary>
        public List<string> ean { get; set; }
        public bool force_images_download { get; set; }
        public List<ImageModel> images { get; set; }
        public List<ProductCharacteristicModel> characteristics { get; set; }
        public double recommended_price { get; set; }
        public double sale_price { get; set; }
        public double min_sale_price { get; set; }
        public double max_sale_price { get; set; }
        public double weight { get; set; }
        public int status { get; set; }
        public int warranty { get; set; }
        /// <summary>
        /// Each ProductStock pairs a warehouse_id with a stock value. The same type comes back in
        /// GetProductResultModel.stock.
        /// </summary>
        public List<ProductStock> stock { get; set; }
    }

    public class ImageModel
    {
        public string url { get; set; }
        public int display_type { get; set; }
    }

    public class ProductCharacteristicModel
    {
        public long id { get; set; }
        public string value { get; set; }
    }

    public class ProductStock
    {
        public int warehouse_id { get; set; }
        public int value { get; set; }
    }

    /// <summary>A product offer as product_offer/read returns it.</summary>
    public class GetProductResultModel
    {
        public long id { get; set; }
        public string name { get; set; }
        public string part_number { get; set; }
        public List<string> ean { get; set; }
        /// <summary>
        /// Prices come back as text here, while NewProductModel sends them as doubles. They must be
        /// parsed before any numeric comparison.
        /// </summary>
        public string recommended_price { get; set; }
        public string sale_price { get; set; }
        public List<ProductStock> stock { get; set; }
    }

    public class OrderModel
    {
        public long id { get; set; }
        public DateTime date { get; set; }
        public int status { get; set; }
        public string delivery_mode { get; set; }
        /// <summary>
        /// payment_mode_id and cashondelivery_fee are nullable, so an absent or null JSON value
        /// stays null rather than becoming 0.
        /// </summary>
        public int? payment_mode_id { get; set; }
        public double shipping_tax { get; set; }
        public double? cashondelivery_fee { get; set; }
        public List<VoucherSplit> shipping_tax_voucher_split { get; set; }
        public OrderDetails details { get; set; }
        public EmagCustomer customer { get; set; }
        public List<OrderProductModel> products { get; set; }
    }

    public class VoucherSplit
    {
        public double voucher_value { get; set; }
        public double vat_rate { get; set; }
    }

    public class OrderDetails
    {
        public string locker_id { get; set; }
    }

    public class EmagCustomer
    {
        public long id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string phone_1 { get; set; }
        public string billing_name { get; set; }
        public string billing_phone { get; set; }
        public string billing_country { get; set; }
        public string billing_city { get; set; }
        public string billing_suburb { get; set; }
        public string billing_street { get; set; }
        public string billing_postal_code { get; set; }
        public string shipping_contact { get; set; }
        public string shipping_phone { get; set; }
        public string shipping_country { get; set; }
        public string shipping_city { get; set; }
        public string shipping_suburb { get; set; }
        public string shipping_street { get; set; }
        public string shipping_postal_code { get; set; }
        public string shipping_locality_id { get; set; }
    }

    public class OrderProductModel
    {
        public long product_id { get; set; }
        public string name { get; set; }
        public string ean { get; set; }
        public string part_number { get; set; }
        public string part_number_key { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// quantity and initial_quantity are nullable ints, so a missing count reads as null, not
        /// 0.
        /// </summary>
        public int? quantity { get; set; }
        public int? initial_quantity { get; set; }
        public double price { get; set; }
        /// <summary>
        /// sale_price is a nullable decimal while price and vat are doubles. Mixing them in
        /// arithmetic needs an explicit conversion.
        /// </summary>
        public decimal? sale_price { get; set; }
        public double vat { get; set; }
    }

    public class CourierCompany
    {
        public int account_id { get; set; }
        public string courier_name { get; set; }
    }

    /// <summary>Body of the awb save call.</summary>
    public class OrderAwbModel
    {
        public long order_id { get; set; }
        public int parcel_number { get; set; }
        public int envelope_number { get; set; }
        public int courier_account_id { get; set; }
        /// <summary>
        /// is_oversize is an int, so it is written as a JSON number rather than true or false.
        /// </summary>
        public int is_oversize { get; set; }
        public double cod { get; set; }
        /// <summary>
        /// locker_id has the same string type as OrderDetails.locker_id.
        /// </summary>
        public string locker_id { get; set; }
        public EmagAwbAddress sender { get; set; }
        public EmagAwbAddress receiver { get; set; }
    }

    public class EmagAwbAddress
    {
        public string name { get; set; }
        public string contact { get; set; }
        public string phone1 { get; set; }
        /// <summary>
        /// locality_id is a long, while EmagCustomer.shipping_locality_id is a string. A value
        /// taken from the customer must be parsed to fit here.
        /// </summary>
        public long locality_id { get; set; }
        public string street { get; set; }
    }

    public class EmagAwbDetail
    {
        public long emag_id { get; set; }
        public string awb_barcode { get; set; }
    }

    /// <summary>
    /// AwbResponsModel and GetEmagAwb have the same shape: a list of EmagAwbDetail, each pairing an
    /// eMAG id with an AWB barcode.
    /// </summary>
    public class AwbResponsModel
    {
        public List<EmagAwbDetail> awb { get; set; }
    }

    public class GetEmagAwb
    {
        public List<EmagAwbDetail> awb { get; set; }
    }
}
