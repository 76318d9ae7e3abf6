// Stand-in for the AliExpress (TOP) SDK's request classes: the parameters the program sets on each call.
// Each property is sent under its wire name (see BaseTopRequest); a property ending in "_" holds an object
// sent as JSON.
using System.Collections.Generic;
using Top.Api.Response;
using Top.Api.Domain;
using Top.Api.Util;

namespace Top.Api.Request
{
    public class AliexpressCategoryRedefiningGetallchildattributesresultRequest : BaseTopRequest<AliexpressCategoryRedefiningGetallchildattributesresultResponse>
    {
        public long? CateId { get; set; }

        public string ParentAttrvalueList { get; set; }

        public string Locale { get; set; }
    }

    public class AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathRequest : BaseTopRequest<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse>
    {
        public string Param1 { get; set; }

        public string Locale { get; set; }
    }

    public class AliexpressFreightRedefiningListfreighttemplateRequest : BaseTopRequest<AliexpressFreightRedefiningListfreighttemplateResponse>
    {
    }

    public class AliexpressLogisticsRedefiningListlogisticsserviceRequest : BaseTopRequest<AliexpressLogisticsRedefiningListlogisticsserviceResponse>
    {
    }

    public class AliexpressPhotobankRedefiningUploadimageforsdkRequest : BaseTopRequest<AliexpressPhotobankRedefiningUploadimageforsdkResponse>
    {
        public string FileName { get; set; }

        public FileItem ImageBytes { get; set; }
    }

    public class AliexpressPostproductRedefiningOfflineaeproductRequest : BaseTopRequest<AliexpressPostproductRedefiningOfflineaeproductResponse>
    {
        public string ProductIds { get; set; }
    }

    public class AliexpressProductProductgroupsGetRequest : BaseTopRequest<AliexpressProductProductgroupsGetResponse>
    {
    }

    public class AliexpressSolutionBatchProductDeleteRequest : BaseTopRequest<AliexpressSolutionBatchProductDeleteResponse>
    {
        public string ProductIds { get; set; }
    }

    public class AliexpressSolutionOrderFulfillRequest : BaseTopRequest<AliexpressSolutionOrderFulfillResponse>
    {
        public string Description { get; set; }

        public string LogisticsNo { get; set; }

        public string OutRef { get; set; }

        public string ServiceName { get; set; }

        public string TrackingWebsite { get; set; }

        public string SendType { get; set; }
    }

    public class AliexpressSolutionOrderGetRequest : BaseTopRequest<AliexpressSolutionOrderGetResponse>
    {
        /// <summary>
        /// The TOP SDK holds this parameter as a JSON string, filled through a SetParam0 method.
        /// This stub takes the domain object itself and turns it into JSON only when GetParameters
        /// runs, under the name param0.
        /// </summary>
        public OrderQueryDomain Param0_ { get; set; }

        public class OrderQueryDomain
        {
            public string CreateDateStart { get; set; }

            public string CreateDateEnd { get; set; }

            public string ModifiedDateStart { get; set; }

            public string ModifiedDateEnd { get; set; }

            public List<string> OrderStatusList { get; set; }

            public string OrderStatus { get; set; }

            public string BuyerLoginId { get; set; }

            public long? PageSize { get; set; }

            public long? CurrentPage { get; set; }
        }
    }

    public class AliexpressSolutionOrderInfoGetRequest : BaseTopRequest<AliexpressSolutionOrderInfoGetResponse>
    {
        public OrderDetailQueryDomain Param1_ { get; set; }

        public class OrderDetailQueryDomain
        {
            public long? OrderId { get; set; }
        }
    }

    public class AliexpressSolutionProductInfoGetRequest : BaseTopRequest<AliexpressSolutionProductInfoGetResponse>
    {
        public long? ProductId { get; set; }
    }

    public class AliexpressSolutionProductListGetRequest : BaseTopRequest<AliexpressSolutionProductListGetResponse>
    {
        public ItemListQueryDomain AeopAEProductListQuery_ { get; set; }

        public class ItemListQueryDomain
        {
            public long? CurrentPage { get; set; }

            public long? PageSize { get; set; }

            public string ProductStatusType { get; set; }
        }
    }

    public class AliexpressSolutionSellerCategoryTreeQueryRequest : BaseTopRequest<AliexpressSolutionSellerCategoryTreeQueryResponse>
    {
        public long? CategoryId { get; set; }

        public bool? FilterNoPermission { get; set; }
    }

    public class AliexpressSolutionProductPostRequest : BaseTopRequest<AliexpressSolutionProductPostResponse>
    {
        public PostProductRequestDtoDomain PostProductRequest_ { get; set; }

        public class PostProductRequestDtoDomain : ProductDomains.Product<AttributeDtoDomain, SingleLanguageTitleDtoDomain, SingleLanguageDescriptionDtoDomain, SkuInfoDtoDomain, MultiCountryPriceConfigurationDtoDomain>
        {
        }

        public class AttributeDtoDomain : ProductDomains.Attribute { }

        public class SingleLanguageTitleDtoDomain : ProductDomains.Title { }

        public class SingleLanguageDescriptionDtoDomain : ProductDomains.Description { }

        public class SkuInfoDtoDomain : ProductDomains.Sku<SkuAttributeDtoDomain> { }

        public class SkuAttributeDtoDomain : ProductDomains.SkuAttribute { }

        public class MultiCountryPriceConfigurationDtoDomain : ProductDomains.CountryPrices<SingleCountryPriceDtoDomain> { }

        public class SingleCountryPriceDtoDomain : ProductDomains.CountryPrice<SingleSkuPriceByCountryDtoDomain> { }

        public class SingleSkuPriceByCountryDtoDomain : ProductDomains.SkuPrice { }
    }

    public class AliexpressSolutionProductEditRequest : BaseTopRequest<AliexpressSolutionProductEditResponse>
    {
        public PostProductRequestDtoDomain EditProductRequest_ { get; set; }

        public class PostProductRequestDtoDomain : ProductDomains.Product<AttributeDtoDomain, SingleLanguageTitleDtoDomain, SingleLanguageDescriptionDtoDomain, SkuInfoDtoDomain, MultiCountryPriceConfigurationDtoDomain>
        {
            public long? ProductId { get; set; }
        }

        public class AttributeDtoDomain : ProductDomains.Attribute { }

        public class SingleLanguageTitleDtoDomain : ProductDomains.Title { }

        public class SingleLanguageDescriptionDtoDomain : ProductDomains.Description { }

        public class SkuInfoDtoDomain : ProductDomains.Sku<SkuAttributeDtoDomain> { }

        public class SkuAttributeDtoDomain : ProductDomains.SkuAttribute { }

        public class MultiCountryPriceConfigurationDtoDomain : ProductDomains.CountryPrices<SingleCountryPriceDtoDomain> { }

        public class SingleCountryPriceDtoDomain : ProductDomains.CountryPrice<SingleSkuPriceByCountryDtoDomain> { }

        public class SingleSkuPriceByCountryDtoDomain : ProductDomains.SkuPrice { }
    }
}
