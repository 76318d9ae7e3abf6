/*
 * Data shapes for the Beymen marketplace exchange: product create and update requests, paged list
 * answers for products, categories, orders, return claims and invoices, and the per-line results
 * of batch requests. A create request nests the stock count and the two prices one level down
 * (stockRequest.stock.count, priceRequest.salesPrice), and StockAndPriceUpdateRequest reuses
 * exactly those two parts, so a stock or price update has the same shape as that slice of a
 * create. ProductItem reuses Salesprice, Platformprice and Stock, and ProcessItem carries the
 * CreateProductRequest it answers. A name-based JSON serializer reads and writes these properties
 * by their spelling, so renaming one changes the field it maps.
 */
using System;
using System.Collections.Generic;

namespace MarketPlace.Model.BeymenModels
{
    /// <summary>A product sent to create or update a listing.</summary>
    public class CreateProductRequest
    {
        public string id { get; set; }
        public string name { get; set; }
        public string barcode { get; set; }
        public string modelCode { get; set; }
        public string stockCode { get; set; }
        public string description { get; set; }
        public string brandId { get; set; }
        public string categoryId { get; set; }
        public double desi { get; set; }
        /// <summary>
        /// vatRate is a string while desi and commission are doubles, so the rate goes out as text
        /// and the other two as numbers.
        /// </summary>
        public string vatRate { get; set; }
        public double commission { get; set; }
        public string size { get; set; }
        public string platformColor { get; set; }
        public string gender { get; set; }
        public string merchantColorCode { get; set; }
        public List<string> images { get; set; }
        public List<Attribute> attributes { get; set; }
        public Stockrequest stockRequest { get; set; }
        public Pricerequest priceRequest { get; set; }
    }

    /// <summary>
    /// This type has the same name as System.Attribute, but inside this namespace the local type
    /// takes precedence over the one brought in by using System, so List&lt;Attribute&gt; above
    /// means this class.
    /// </summary>
    public class Attribute
    {
        public string attributeId { get; set; }
        public string attributeOptionValue { get; set; }
    }

    /// <summary>
    /// Carries only the stock and price parts, in the same nesting as CreateProductRequest.
    /// </summary>
    public class StockAndPriceUpdateRequest
    {
        public Stockrequest stockRequest { get; set; }
        public Pricerequest priceRequest { get; set; }
    }

    public class Stockrequest
    {
        public Stock stock { get; set; }
    }

    public class Stock
    {
        public int count { get; set; }
    }

    public class Pricerequest
    {
        /// <summary>
        /// Salesprice and Platformprice have identical members but stay separate types, so either
        /// can be changed without touching the other.
        /// </summary>
        public Salesprice salesPrice { get; set; }
        public Platformprice platformPrice { get; set; }
    }

    public class Salesprice
    {
        public double value { get; set; }
        public string currency { get; set; }
    }

    public class Platformprice
    {
        public double value { get; set; }
        public string currency { get; set; }
    }

    /// <summary>A listing as the product list returns it.</summary>
    public class ProductItem
    {
        public string id { get; set; }
        public string barcode { get; set; }
        public string modelCode { get; set; }
        public string stockCode { get; set; }
        public Salesprice salesPrice { get; set; }
        /// <summary>
        /// ProductItem names the platform price platformSalesPrice, while Pricerequest sends it as
        /// platformPrice, so reading and sending use different field names.
        /// </summary>
        public Platformprice platformSalesPrice { get; set; }
        public Stock stock { get; set; }
        /// <summary>Row selection on the product screen; not part of the answer.</summary>
        public bool IsChecked { get; set; }
    }

    /// <summary>Result of one line of a batch request.</summary>
    public class ProcessItem
    {
        /// <summary>
        /// isSuccess and processResult describe the product in request, which ties each result back
        /// to what was sent.
        /// </summary>
        public bool isSuccess { get; set; }
        public string processResult { get; set; }
        public CreateProductRequest request { get; set; }
    }

    public class GetProductResponse
    {
        /// <summary>
        /// Every list answer here except GetCategoryAttributeResponse pairs its items with
        /// pageCount.
        /// </summary>
        public int pageCount { get; set; }
        public List<ProductItem> items { get; set; }
    }

    public class GetCategoriesResponse
    {
        public int pageCount { get; set; }
        public List<CategoryItem> items { get; set; }
    }

    public class CategoryItem
    {
        /// <summary>
        /// These two members are PascalCase and the id is an int, unlike the long ids of the
        /// attribute types below.
        /// </summary>
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
    }

    public class GetCategoryAttributeResponse
    {
        public List<CategoryAtrributeItem> attributes { get; set; }
    }

    public class CategoryAtrributeItem
    {
        public long id { get; set; }
        public string name { get; set; }
        public bool required { get; set; }
        public bool isFreeText { get; set; }
        public List<CategoryAttributeValueItem> items { get; set; }
    }

    public class CategoryAttributeValueItem
    {
        public long id { get; set; }
        public string value { get; set; }
    }

    /// <summary>A brand, size, colour or gender value.</summary>
    public class AttributeItem
    {
        public long id { get; set; }
        public string value { get; set; }
    }

    public class GetOrderResponse
    {
        public int pageCount { get; set; }
        public List<OrderItem> items { get; set; }
    }

    public class OrderItem
    {
        public string id { get; set; }
        public string orderNumber { get; set; }
        public string packageNumber { get; set; }
        public long shipmentNumber { get; set; }
        public int shipmentStatus { get; set; }
        /// <summary>
        /// orderDate is not nullable, so an order without it keeps default(DateTime);
        /// customerDeliveryDate is nullable and stays null instead.
        /// </summary>
        public DateTime orderDate { get; set; }
        public DateTime? customerDeliveryDate { get; set; }
        public string customerName { get; set; }
        public OrderAddress shipmentAddress { get; set; }
        public OrderAddress invoiceAddress { get; set; }
        public List<Shipmentline> shipmentLines { get; set; }
    }

    public class OrderAddress
    {
        public string id { get; set; }
        public string customerName { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string district { get; set; }
        public string postcode { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string company { get; set; }
        public string taxHouse { get; set; }
        public string taxNumber { get; set; }
        public string tcIdentityNumber { get; set; }
    }

    public class Shipmentline
    {
        public string id { get; set; }
        public string productId { get; set; }
        /// <summary>
        /// quantity is a double and price a float, which keeps only about seven significant digits,
        /// so a price such as 123456.78 is held as the nearest float value.
        /// </summary>
        public double quantity { get; set; }
        public float price { get; set; }
        public double vatAmount { get; set; }
        public ShipmentProduct product { get; set; }
    }

    public class ShipmentProduct
    {
        public string id { get; set; }
        public string name { get; set; }
        public string barcode { get; set; }
        public string stockCode { get; set; }
    }

    public class GetClaimsResponse
    {
        public int pageCount { get; set; }
        public List<ClaimItem> items { get; set; }
    }

    /// <summary>A return request.</summary>
    public class ClaimItem
    {
        public string id { get; set; }
        public string orderNumber { get; set; }
        public string customerName { get; set; }
        public DateTime claimDate { get; set; }
        public string shipmentTrackingNumber { get; set; }
        public List<ClaimLine> shipmentLines { get; set; }
    }

    public class ClaimLine
    {
        public string id { get; set; }
        public string skuCode { get; set; }
        public string supplierSku { get; set; }
        /// <summary>
        /// Return lines hold quantity as an int, unlike the double quantity of order lines.
        /// </summary>
        public int quantity { get; set; }
        public double price { get; set; }
        public ClaimReason customerReason { get; set; }
    }

    public class ClaimReason
    {
        public string description { get; set; }
    }

    public class GetInvoicesResponse
    {
        public int pageCount { get; set; }
        public int total { get; set; }
        public List<Item> items { get; set; }

        /// <summary>
        /// Nested, so code outside refers to it as GetInvoicesResponse.Item.
        /// </summary>
        public class Item
        {
            public string id { get; set; }
            public string invoiceNumber { get; set; }
        }
    }

    /// <summary>One line of an invoice: a sold or returned item with its commission rate.</summary>
    public class GetInvoiceDetailResponse
    {
        /// <summary>
        /// Each object is one invoice line, so orderNumber and the invoice numbers repeat on every
        /// line of the same invoice.
        /// </summary>
        public string orderNumber { get; set; }
        public string packageNumber { get; set; }
        public string invoiceNumber { get; set; }
        public string commissionInvoiceNumber { get; set; }
        public string returnCommissionInvoiceNumber { get; set; }
        public string otherInvoiceNumber { get; set; }
        public string itemType { get; set; }
        /// <summary>
        /// Nullable, so a line without a payment date reads as null rather than default(DateTime).
        /// </summary>
        public DateTime? paymentDate { get; set; }
        public double amount { get; set; }
        public double commission { get; set; }
    }
}
