namespace SoldeVan.N11WebKategoriServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CategoryServicePortSoap11", Namespace="http://www.n11.com/ws/schemas")]
    public class CategoryServicePortService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public CategoryServicePortService() {
            this.Url = "https://api.n11.com/ws/CategoryService/";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("GetTopLevelCategoriesResponse", Namespace="http://www.n11.com/ws/schemas")]
        public GetTopLevelCategoriesResponse GetTopLevelCategories([XmlElement(Namespace="http://www.n11.com/ws/schemas")] GetTopLevelCategoriesRequest GetTopLevelCategoriesRequest) {
            object[] results = this.Invoke("GetTopLevelCategories", new object[] { GetTopLevelCategoriesRequest });
            return ((GetTopLevelCategoriesResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("GetSubCategoriesResponse", Namespace="http://www.n11.com/ws/schemas")]
        public GetSubCategoriesResponse GetSubCategories([XmlElement(Namespace="http://www.n11.com/ws/schemas")] GetSubCategoriesRequest GetSubCategoriesRequest) {
            object[] results = this.Invoke("GetSubCategories", new object[] { GetSubCategoriesRequest });
            return ((GetSubCategoriesResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("GetCategoryAttributesIdResponse", Namespace="http://www.n11.com/ws/schemas")]
        public GetCategoryAttributesIdResponse GetCategoryAttributesId([XmlElement(Namespace="http://www.n11.com/ws/schemas")] GetCategoryAttributesIdRequest GetCategoryAttributesIdRequest) {
            object[] results = this.Invoke("GetCategoryAttributesId", new object[] { GetCategoryAttributesIdRequest });
            return ((GetCategoryAttributesIdResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("GetCategoryAttributeValueResponse", Namespace="http://www.n11.com/ws/schemas")]
        public GetCategoryAttributeValueResponse GetCategoryAttributeValue([XmlElement(Namespace="http://www.n11.com/ws/schemas")] GetCategoryAttributeValueRequest GetCategoryAttributeValueRequest) {
            object[] results = this.Invoke("GetCategoryAttributeValue", new object[] { GetCategoryAttributeValueRequest });
            return ((GetCategoryAttributeValueResponse)(results[0]));
        }
    }

    public class GetCategoryAttributeValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetCategoryAttributeValueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetCategoryAttributesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetCategoryAttributesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetCategoryAttributesIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetCategoryAttributesIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetParentCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetParentCategoryCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetSubCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetSubCategoriesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class GetTopLevelCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetTopLevelCategoriesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetTopLevelCategoriesRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetTopLevelCategoriesResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("category", Form=Unqualified, IsNullable=false)] public SubCategory[] categoryList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetSubCategoriesRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public long categoryId { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetSubCategoriesResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlElement("category", Form=Unqualified)] public SubCategoryData[] category { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetCategoryAttributesIdRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public long categoryId { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetCategoryAttributesIdResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("categoryProductAttribute", Form=Unqualified, IsNullable=false)] public CategoryProductAttributeData[] categoryProductAttributeList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetCategoryAttributeValueRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public long categoryProductAttributeId { get; set; }
        [XmlElement(Form=Unqualified)] public long categoryId { get; set; }
        [XmlElement(Form=Unqualified)] public RequestPagingData pagingData { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetCategoryAttributeValueResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlElement(Form=Unqualified)] public PagingData pagingData { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("categoryProductAttributeValue", Form=Unqualified, IsNullable=false)] public CategoryProductAttributeValueData[] categoryProductAttributeValueList { get; set; }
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
        [XmlElement(Form=Unqualified)] public string errorCategory { get; set; }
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

    [XmlType(Namespace="http://www.n11.com/ws/schemas")] public class Category { }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class SubCategory {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string name { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class SubCategoryData {
        [XmlArray(Form=Unqualified)] [XmlArrayItem("subCategory", Form=Unqualified, IsNullable=false)] public SubCategory[] subCategoryList { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class CategoryProductAttributeData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string name { get; set; }
        [XmlElement(Form=Unqualified)] public bool mandatory { get; set; }
        [XmlElement(Form=Unqualified)] public bool variant { get; set; }
        [XmlElement(Form=Unqualified)] public bool multipleSelect { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class CategoryProductAttributeValueData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string name { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class CategoryAttributeData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string name { get; set; }
        [XmlElement(Form=Unqualified)] public bool mandatory { get; set; }
        [XmlElement(Form=Unqualified)] public bool variant { get; set; }
        [XmlElement(Form=Unqualified)] public bool multipleSelect { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("value", Form=Unqualified, IsNullable=false)] public CategoryAttributeValueData[] valueList { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")] public class CategoryAttributeValueData { }
}
