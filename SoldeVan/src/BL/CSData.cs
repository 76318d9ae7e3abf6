/*
 * Holds one product listing as a plain property bag: names and codes, category, delivery settings,
 * stock, prices, barcode, image links, attributes and timestamps.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class CSData
    {
        /// <summary>
        /// Typed as object, so any value can be held here; supplierDescription is typed the same
        /// way.
        /// </summary>
        public object siteCode { get; set; }
        public string productName { get; set; }
        public string mainProductCode { get; set; }
        public string stockCode { get; set; }
        public int categoryId { get; set; }
        public string description { get; set; }
        public object supplierDescription { get; set; }
        public string mediaLink { get; set; }
        public int deliveryMessageType { get; set; }
        public int deliveryType { get; set; }
        public int stockQuantity { get; set; }
        public double salesPrice { get; set; }
        public double listPrice { get; set; }
        public string barcode { get; set; }
        /// <summary>
        /// No initializer is given, so this list and attributes stay null until they are set.
        /// </summary>
        public List<string> images { get; set; }
        public List<CSAttribute> attributes { get; set; }
        public DateTime createDate { get; set; }
        public DateTime lastUpdateDate { get; set; }
    }
}
