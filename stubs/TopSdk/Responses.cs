// Stand-in for the AliExpress (TOP) SDK's response classes: the fields of each answer that the program
// reads, filled from the JSON answer by their wire names (see WireNames).
using System.Collections.Generic;

namespace Top.Api.Response
{
    /// <summary>
    /// These answers are matched to their JSON by property name through WireNames, and wrapped
    /// lists are unwrapped by its list converter. The TOP SDK's response classes instead name each
    /// field in XmlElement or XmlArray attributes. In this stub, renaming a property changes the
    /// key it is read from.
    /// </summary>
    public class AliexpressCategoryRedefiningGetallchildattributesresultResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public List<AeopAttributeDtoDomain> Attributes { get; set; }
        }

        public class AeopAttributeDtoDomain
        {
            public List<AeopAttrValueDtoDomain> Values { get; set; }
        }

        /// <summary>
        /// This class is empty in this stub, unlike the TOP SDK's, which carries each value's
        /// fields. Each entry of Values is therefore read as an empty object, and only the number
        /// of entries is kept.
        /// </summary>
        public class AeopAttrValueDtoDomain
        {
        }
    }

    public class AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public List<AeopAttributeDtoDomain> Attributes { get; set; }
        }

        public class AeopAttributeDtoDomain
        {
            public long Id { get; set; }

            public string Names { get; set; }

            public string AttributeShowTypeValue { get; set; }

            public bool CustomizedName { get; set; }

            public bool CustomizedPic { get; set; }

            public string Features { get; set; }

            public string InputType { get; set; }

            public bool KeyAttribute { get; set; }

            public bool Required { get; set; }

            public bool Sku { get; set; }

            public string SkuStyleValue { get; set; }

            public long Spec { get; set; }

            public string Units { get; set; }

            public bool Visible { get; set; }

            public List<AeopAttrValueDtoDomain> Values { get; set; }
        }

        public class AeopAttrValueDtoDomain
        {
            public long Id { get; set; }

            public string Names { get; set; }

            public string Attributes { get; set; }

            public string ValueTags { get; set; }
        }
    }

    public class AliexpressFreightRedefiningListfreighttemplateResponse : TopResponse
    {
        public List<AeopfreighttemplatedtolistDomain> AeopFreightTemplateDTOList { get; set; }

        public class AeopfreighttemplatedtolistDomain
        {
            public string TemplateName { get; set; }
            public long TemplateId { get; set; }
        }
    }

    public class AliexpressLogisticsRedefiningListlogisticsserviceResponse : TopResponse
    {
        public List<AeopLogisticsServiceResultDomain> ResultList { get; set; }

        public class AeopLogisticsServiceResultDomain
        {
            public string ServiceCode { get; set; }

            public string ServiceName { get; set; }
        }
    }

    public class AliexpressPhotobankRedefiningUploadimageforsdkResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public string PhotobankUrl { get; set; }
        }
    }

    public class AliexpressPostproductRedefiningOfflineaeproductResponse : TopResponse
    {
    }

    public class AliexpressProductProductgroupsGetResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public List<AeopAeProductTreeGroupDomain> TargetList { get; set; }
        }

        public class AeopAeProductTreeGroupDomain
        {
            public long GroupId { get; set; }

            public string GroupName { get; set; }

            public List<AeopAeProductChildGroupDomain> ChildGroupList { get; set; }
        }

        public class AeopAeProductChildGroupDomain
        {
            public long GroupId { get; set; }

            public string GroupName { get; set; }
        }
    }

    public class AliexpressSolutionBatchProductDeleteResponse : TopResponse
    {
    }

    public class AliexpressSolutionOrderFulfillResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public bool ResultSuccess { get; set; }
        }
    }

    public class AliexpressSolutionOrderGetResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public long TotalPage { get; set; }

            public List<OrderDtoDomain> TargetList { get; set; }
        }

        public class OrderDtoDomain
        {
            public long OrderId { get; set; }

            public string OrderStatus { get; set; }

            public string BuyerLoginId { get; set; }

            public string GmtCreate { get; set; }

            public List<OrderProductDtoDomain> ProductList { get; set; }
        }

        public class OrderProductDtoDomain
        {
            public long ProductId { get; set; }

            public long ChildOrderId { get; set; }

            public string ProductName { get; set; }

            public string SkuId { get; set; }

            public string SkuCode { get; set; }

            public long ProductCount { get; set; }

            public MoneyDomain ProductUnitPrice { get; set; }

            public MoneyDomain TotalProductAmount { get; set; }
        }

        public class MoneyDomain
        {
            public string Amount { get; set; }

            public string CurrencyCode { get; set; }
        }
    }

    public class AliexpressSolutionOrderInfoGetResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public OrderDomain Data { get; set; }
        }

        public class OrderDomain
        {
            public string BuyerSignerFullname { get; set; }

            public BuyerDomain BuyerInfo { get; set; }

            public AddressDomain ReceiptAddress { get; set; }

            public MoneyDomain LogisticsAmount { get; set; }

            public MoneyDomain OrderDiscountInfo { get; set; }

            public List<LogisticInfoDomain> LogisticInfoList { get; set; }

            public List<ChildOrderDomain> ChildOrderList { get; set; }
        }

        public class BuyerDomain
        {
            public string FirstName { get; set; }

            public string LastName { get; set; }
        }

        public class AddressDomain
        {
            public string ContactPerson { get; set; }

            public string Address { get; set; }

            public string DetailAddress { get; set; }

            public string City { get; set; }

            public string Province { get; set; }

            public string Country { get; set; }

            public string Zip { get; set; }

            public string PhoneNumber { get; set; }

            public string PhoneCountry { get; set; }

            public string MobileNo { get; set; }
        }

        public class MoneyDomain
        {
            public string Amount { get; set; }
        }

        public class LogisticInfoDomain
        {
            public string LogisticsNo { get; set; }

            public string LogisticsServiceName { get; set; }

            public string LogisticsTypeCode { get; set; }
        }

        public class ChildOrderDomain
        {
            public long Id { get; set; }

            public long ChildOrderId { get; set; }

            public string BuyerMemo { get; set; }
        }
    }

    public class AliexpressSolutionProductEditResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public long ProductId { get; set; }
        }
    }

    public class AliexpressSolutionProductInfoGetResponse : TopResponse
    {
        public GlobalAeopFindProductResultDtoDomain Result { get; set; }

        public class GlobalAeopFindProductResultDtoDomain
        {
            public string Subject { get; set; }

            public string ImageURLs { get; set; }

            public List<SkuDomain> AeopAeProductSKUs { get; set; }

            public List<PropertyDomain> AeopAEProductPropertys { get; set; }
        }

        public class SkuDomain
        {
            public long SkuId { get; set; }

            public string Sku_Code { get; set; }

            public string CnOuterSkuId { get; set; }

            public string Sku_Price { get; set; }

            public long? Sku_Stock { get; set; }

            public string Currency_Code { get; set; }
        }

        public class PropertyDomain
        {
            public long? AttrNameId { get; set; }
        }
    }

    public class AliexpressSolutionProductListGetResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public long TotalPage { get; set; }

            public List<ItemDisplayDtoDomain> AeopAEProductDisplayDTOList { get; set; }
        }

        public class ItemDisplayDtoDomain
        {
            public long ProductId { get; set; }
        }
    }

    public class AliexpressSolutionProductPostResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public long ProductId { get; set; }
        }
    }

    public class AliexpressSolutionSellerCategoryTreeQueryResponse : TopResponse
    {
        public List<CategoryInfoDomain> ChildrenCategoryList { get; set; }

        public class CategoryInfoDomain
        {
            public long ChildrenCategoryId { get; set; }
            public string MultiLanguageNames { get; set; }
        }
    }
}
