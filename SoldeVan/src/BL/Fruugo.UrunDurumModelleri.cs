/*
 * Plain data shapes for exchanging product, stock, price and order-processing data with the Fruugo
 * marketplace, nested inside the partial Fruugo class. The types hold only auto-properties and no
 * logic, so they only carry values between the code that builds or reads them. Several containers
 * each declare their own nested Sku or Product. C# resolves the bare name to the nearest enclosing
 * declaration, so the same word means a different shape depending on where it appears.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using OpenQA.Selenium;
using RabbitMQ.Client;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using static SoldeVan.BL.Fruugo.OrderProccessResponse;
using static SoldeVan.BL.Fruugo.OrdersProccessRequest;
namespace SoldeVan.BL
{
    public partial class Fruugo : BLUrunAktarim
    {
        public partial class FruugoAllProduct
        {            
            public partial class NormalPrice
            {
                public double normalPriceWithoutVAT { get; set; }
                public int vatRate { get; set; }
                public string currency { get; set; }
                public string country { get; set; }
            }
            public class Product
            {
                public string productId { get; set; }
                /// <summary>
                /// Here Sku resolves to FruugoAllProduct.Sku below, not to the request or response
                /// Sku of the same name.
                /// </summary>
                public List<Sku> skus { get; set; }
            }

            public class Sku
            {
                public string skuId { get; set; }
                public SupplyData supplyData { get; set; }
                public List<NormalPrice> normalPrices { get; set; }
                public List<DiscountPrice> discountPrices { get; set; }
                /// <summary>
                /// Errors are held as untyped objects, so this model does not fix their structure.
                /// </summary>
                public List<object> errors { get; set; }
                public string category { get; set; }
            }
            public class SupplyData
            {
                public string stockStatus { get; set; }
                public int stockValue { get; set; }
                public int leadTime { get; set; }
            }
        }

        public class OrdersProccessRequest
        {
            public OrdersProccessRequest()
            {
            }
            public List<Order> orders { get; set; }
            public class ItemQuantity
            {
                public string productId { get; set; }
                public string skuId { get; set; }
                public int quantity { get; set; }
            }

            public class Order
            {
                public string type { get; set; }
                public string orderId { get; set; }
                public List<ItemQuantity> itemQuantities { get; set; }
                public string messageToCustomer { get; set; }
                public string messageToFruugo { get; set; }
                /// <summary>
                /// Nullable, so an order can carry no estimated shipping date at all instead of
                /// DateTime's default value.
                /// </summary>
                public DateTime? estimatedShippingDate { get; set; }
                public string cancellationReason { get; set; }
            }
        }

        /// <summary>
        /// The caller picks T to match the payload's shape, and type, merchantId and correlationId
        /// are stored next to it as plain values.
        /// </summary>
        public class FruugoWebhookResponse<T>
        {
            public string type { get; set; }
            public T payload { get; set; }
            public int merchantId { get; set; }
            public string correlationId { get; set; }
        }          

        public class OrderProccessResponse
        {
            public string transactionType { get; set; }
            public List<Response> responses { get; set; }

            public class ItemStatus
            {
                public string orderLineId { get; set; }
                public string processResult { get; set; }
                public string productId { get; set; }
                public string skuId { get; set; }
                public int quantity { get; set; }
                public string status { get; set; }
            }

            public class Response
            {
                public bool success { get; set; }
                public string errorMessage { get; set; }
                public string orderId { get; set; }
                /// <summary>
                /// Typed as object, so the shipment identifier is held in whatever shape it arrives
                /// in.
                /// </summary>
                public object shipmentId { get; set; }
                public List<ItemStatus> itemStatuses { get; set; }
            }
        }        
    
        public class FruugoProductStatusRequest
        {
            /// <summary>
            /// Resolves to the nested Sku just below, which groups several skuIds under one
            /// productId rather than listing one entry per SKU.
            /// </summary>
            public List<Sku> skus { get; set; }
            public class Sku
            {
                public string productId { get; set; }
                public List<string> skuIds { get; set; }
            }
        }

        public class FruugoProductStatusRespons
        {
            /// <summary>
            /// A string-keyed map of products in which each Product also repeats its ProductId as a
            /// property, and its own Skus map holds a Status and Reason per entry.
            /// </summary>
            public Dictionary<string, Product> Products { get; set; }
            public class Sku
            {
                public string Status { get; set; }
                public string Reason { get; set; }
            }

            public class Product
            {
                public string ProductId { get; set; }
                public string Status { get; set; }
                public Dictionary<string, Sku> Skus { get; set; }
            }
        }               
    }
}
