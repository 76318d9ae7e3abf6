// Stand-in for the AliExpress (TOP) SDK's shared domain classes: the product fields that the product post
// and edit requests share; each request class names its own nested domain classes on top of these.
using System.Collections.Generic;

namespace Top.Api.Domain
{
    /// <summary>The product fields that the post and edit requests share.</summary>
    public static class ProductDomains
    {
        /// <summary>
        /// These shared generic bases exist only in this stub. In the TOP SDK, each request's
        /// nested domain classes declare their own fields and give each wire name in an XmlElement
        /// attribute. Here the JSON keys come from the property names through WireNames, so
        /// renaming a property changes the key it is sent under.
        /// </summary>
        public abstract class Product<TAttribute, TTitle, TDescription, TSku, TCountryPrices>
        {
            public string Language { get; set; }

            public long? ProductUnit { get; set; }

            public long? AliexpressCategoryId { get; set; }

            public long? GroupId { get; set; }

            public string BrandName { get; set; }

            public string InventoryDeductionStrategy { get; set; }

            public string Weight { get; set; }

            public long? PackageLength { get; set; }

            public long? PackageHeight { get; set; }

            public long? PackageWidth { get; set; }

            public List<string> MainImageUrlsList { get; set; }

            public List<TTitle> MultiLanguageSubjectList { get; set; }

            public List<TDescription> MultiLanguageDescriptionList { get; set; }

            public List<TAttribute> AttributeList { get; set; }

            public List<TSku> SkuInfoList { get; set; }

            public TCountryPrices MultiCountryPriceConfiguration { get; set; }

            public long? FreightTemplateId { get; set; }

            public long? ShippingLeadTime { get; set; }

            public long? ServicePolicyId { get; set; }

            public long? SizeChartId { get; set; }
        }

        public abstract class Attribute
        {
            public string AttributeName { get; set; }

            public string AttributeValue { get; set; }

            public long? AliexpressAttributeNameId { get; set; }

            public long? AliexpressAttributeValueId { get; set; }
        }

        public abstract class Title
        {
            public string Language { get; set; }

            public string Subject { get; set; }
        }

        public abstract class Description
        {
            public string Language { get; set; }

            public string WebDetail { get; set; }

            public string MobileDetail { get; set; }
        }

        public abstract class Sku<TSkuAttribute>
        {
            public string SkuCode { get; set; }

            public string BarCode { get; set; }

            public string Price { get; set; }

            public string DiscountPrice { get; set; }

            public long? Inventory { get; set; }

            public List<TSkuAttribute> SkuAttributesList { get; set; }
        }

        public abstract class SkuAttribute
        {
            public string SkuAttributeName { get; set; }

            public string SkuAttributeValue { get; set; }

            public string SkuImage { get; set; }
        }

        public abstract class CountryPrices<TCountryPrice>
        {
            public string PriceType { get; set; }

            public List<TCountryPrice> CountryPriceList { get; set; }
        }

        public abstract class CountryPrice<TSkuPrice>
        {
            public string ShipToCountry { get; set; }

            public List<TSkuPrice> SkuPriceByCountryList { get; set; }
        }

        public abstract class SkuPrice
        {
            public string SkuCode { get; set; }

            public string Price { get; set; }

            public string DiscountPrice { get; set; }
        }
    }
}
