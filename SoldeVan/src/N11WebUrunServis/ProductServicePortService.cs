namespace SoldeVan.N11WebUrunServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductServicePortSoap11", Namespace="http://www.n11.com/ws/schemas")]
    public class ProductServicePortService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public ProductServicePortService() {
            this.Url = "https://api.n11.com/ws/ProductService/";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("GetProductListResponse", Namespace="http://www.n11.com/ws/schemas")]
        public GetProductListResponse GetProductList([XmlElement(Namespace="http://www.n11.com/ws/schemas")] GetProductListRequest GetProductListRequest) {
            object[] results = this.Invoke("GetProductList", new object[] { GetProductListRequest });
            return ((GetProductListResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("GetProductBySellerCodeResponse", Namespace="http://www.n11.com/ws/schemas")]
        public GetProductBySellerCodeResponse GetProductBySellerCode([XmlElement(Namespace="http://www.n11.com/ws/schemas")] GetProductBySellerCodeRequest GetProductBySellerCodeRequest) {
            object[] results = this.Invoke("GetProductBySellerCode", new object[] { GetProductBySellerCodeRequest });
            return ((GetProductBySellerCodeResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("SaveProductResponse", Namespace="http://www.n11.com/ws/schemas")]
        public SaveProductResponse SaveProduct([XmlElement(Namespace="http://www.n11.com/ws/schemas")] SaveProductRequest SaveProductRequest) {
            object[] results = this.Invoke("SaveProduct", new object[] { SaveProductRequest });
            return ((SaveProductResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("UpdateProductBasicResponse", Namespace="http://www.n11.com/ws/schemas")]
        public UpdateProductBasicResponse UpdateProductBasic([XmlElement(Namespace="http://www.n11.com/ws/schemas")] UpdateProductBasicRequest UpdateProductBasicRequest) {
            object[] results = this.Invoke("UpdateProductBasic", new object[] { UpdateProductBasicRequest });
            return ((UpdateProductBasicResponse)(results[0]));
        }
    }

    public class AdaptUnificationProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal AdaptUnificationProductsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class DeleteProductByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteProductByIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class DeleteProductBySellerCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteProductBySellerCodeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetProductByProductIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetProductByProductIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetProductBySellerCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetProductBySellerCodeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetProductListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetProductListCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetProductQuestionDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetProductQuestionDetailCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetProductQuestionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetProductQuestionListCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class ProductApprovalStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal ProductApprovalStatusCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class SaveProductAnswerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SaveProductAnswerCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class SaveProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SaveProductCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class SearchProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SearchProductsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class UpdateDiscountValueByProductIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateDiscountValueByProductIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class UpdateDiscountValueBySellerCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateDiscountValueBySellerCodeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class UpdateProductBasicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateProductBasicCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class UpdateProductPriceByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateProductPriceByIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class UpdateProductPriceBySellerCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateProductPriceBySellerCodeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetProductListRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public RequestPagingData pagingData { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetProductListResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("product", Form=Unqualified, IsNullable=false)] public ProductBasic[] products { get; set; }
        [XmlElement(Form=Unqualified)] public PagingData pagingData { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetProductBySellerCodeRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public string sellerCode { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class GetProductBySellerCodeResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class SaveProductRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public ProductRequest product { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class SaveProductResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlElement(Form=Unqualified)] public ProductBasic product { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class UpdateProductBasicRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public SellerProductDiscount productDiscount { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("stockItem", Form=Unqualified, IsNullable=false)] public ProductUpdateSkuBasicRequest[] stockItems { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class UpdateProductBasicResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlElement(Form=Unqualified)] public ProductBasic product { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class Authentication {
        [XmlElement(Form=Unqualified)] public string appKey { get; set; }
        [XmlElement(Form=Unqualified)] public string appSecret { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ResultInfo {
        [XmlElement(Form=Unqualified)] public string status { get; set; }
        [XmlElement(Form=Unqualified)] public string errorCode { get; set; }
        [XmlElement(Form=Unqualified)] public string errorMessage { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class RequestPagingData {
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? currentPage { get; set; }
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? pageSize { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class PagingData {
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? pageCount { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductBasic {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string productSellerCode { get; set; }
        [XmlElement(Form=Unqualified)] public decimal price { get; set; }
        [XmlElement(Form=Unqualified)] public decimal displayPrice { get; set; }
        [XmlElement(Form=Unqualified)] public ProductSkuList stockItems { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductSkuList {
        [XmlElement("stockItem", Form=Unqualified)] public ProductSku[] stockItem { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductSku {
        [XmlElement(Form=Unqualified)] public string sellerStockCode { get; set; }
        [XmlElement(Form=Unqualified)] public string quantity { get; set; }
        [XmlElement(Form=Unqualified)] public decimal optionPrice { get; set; }
        [XmlElement(Form=Unqualified)] public decimal displayPrice { get; set; }
        [XmlElement(Form=Unqualified)] public string mpn { get; set; }
        [XmlElement(Form=Unqualified)] public string gtin { get; set; }
        [XmlElement(Form=Unqualified)] public long n11CatalogId { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductRequest {
        [XmlElement(Form=Unqualified)] public string productSellerCode { get; set; }
        [XmlElement(Form=Unqualified)] public string title { get; set; }
        [XmlElement(Form=Unqualified)] public string description { get; set; }
        [XmlElement(Form=Unqualified)] public bool domestic { get; set; }
        [XmlElement(Form=Unqualified)] public CategoryRequest category { get; set; }
        [XmlElement(Form=Unqualified)] public decimal price { get; set; }
        [XmlElement(Form=Unqualified)] public string currencyType { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("image", Form=Unqualified, IsNullable=false)] public ProductImage[] images { get; set; }
        [XmlElement(Form=Unqualified)] public string groupAttribute { get; set; }
        [XmlElement(Form=Unqualified)] public string groupItemCode { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("attribute", Form=Unqualified, IsNullable=false)] public ProductAttributeRequest[] attributes { get; set; }
        [XmlElement(Form=Unqualified)] public string productCondition { get; set; }
        [XmlElement(Form=Unqualified)] public string preparingDay { get; set; }
        [XmlElement(Form=Unqualified)] public ProductDiscountRequest discount { get; set; }
        [XmlElement(Form=Unqualified)] public string shipmentTemplate { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("stockItem", Form=Unqualified, IsNullable=false)] public ProductSkuRequest[] stockItems { get; set; }
        [XmlElement(Form=Unqualified)] public string sellerNote { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class CategoryRequest {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductImage {
        [XmlElement(Form=Unqualified)] public string url { get; set; }
        [XmlElement(Form=Unqualified)] public int order { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductAttributeRequest {
        [XmlElement(Form=Unqualified)] public string name { get; set; }
        [XmlElement(Form=Unqualified)] public string value { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductDiscountRequest {
        [XmlElement(Form=Unqualified)] public string startDate { get; set; }
        [XmlElement(Form=Unqualified)] public string endDate { get; set; }
        [XmlElement(Form=Unqualified)] public string type { get; set; }
        [XmlElement(Form=Unqualified)] public string value { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductSkuRequest {
        [XmlElement(Form=Unqualified)] public bool bundle { get; set; }
        [XmlElement(Form=Unqualified)] public string mpn { get; set; }
        [XmlElement(Form=Unqualified)] public string gtin { get; set; }
        [XmlElement(Form=Unqualified)] public long? n11CatalogId { get; set; }
        [XmlElement(Form=Unqualified)] public string quantity { get; set; }
        [XmlElement(Form=Unqualified)] public string sellerStockCode { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("attribute", Form=Unqualified, IsNullable=false)] public ProductAttributeRequest[] attributes { get; set; }
        [XmlElement(Form=Unqualified)] public decimal optionPrice { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("image", Form=Unqualified, IsNullable=false)] public ProductImage[] images { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ProductUpdateSkuBasicRequest {
        [XmlElement(Form=Unqualified)] public string sellerStockCode { get; set; }
        [XmlElement(Form=Unqualified)] public decimal optionPrice { get; set; }
        [XmlElement(Form=Unqualified)] public string quantity { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class SellerProductDiscount {
        [XmlElement(Form=Unqualified)] public string discountType { get; set; }
        [XmlElement(Form=Unqualified)] public double discountValue { get; set; }
    }
}
