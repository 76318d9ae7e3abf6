namespace SoldeVan.N11StokServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://www.n11.com/ws/schemas", ConfigurationName="N11StokServis.ProductStockServicePort")]
    public interface ProductStockServicePort {
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        DeleteAndUpdateStockByStockAttributesResponse1 DeleteAndUpdateStockByStockAttributes(DeleteAndUpdateStockByStockAttributesRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteAndUpdateStockByStockAttributesResponse1> DeleteAndUpdateStockByStockAttributesAsync(DeleteAndUpdateStockByStockAttributesRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        UpdateStockByStockIdResponse1 UpdateStockByStockId(UpdateStockByStockIdRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateStockByStockIdResponse1> UpdateStockByStockIdAsync(UpdateStockByStockIdRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        UpdateStockByStockSellerCodeResponse1 UpdateStockByStockSellerCode(UpdateStockByStockSellerCodeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateStockByStockSellerCodeResponse1> UpdateStockByStockSellerCodeAsync(UpdateStockByStockSellerCodeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        GetProductStockByProductIdResponse1 GetProductStockByProductId(GetProductStockByProductIdRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProductStockByProductIdResponse1> GetProductStockByProductIdAsync(GetProductStockByProductIdRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        GetProductStockByProductSellerCodeResponse1 GetProductStockByProductSellerCode(GetProductStockByProductSellerCodeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProductStockByProductSellerCodeResponse1> GetProductStockByProductSellerCodeAsync(GetProductStockByProductSellerCodeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        IncreaseStockByStockSellerCodeResponse1 IncreaseStockByStockSellerCode(IncreaseStockByStockSellerCodeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<IncreaseStockByStockSellerCodeResponse1> IncreaseStockByStockSellerCodeAsync(IncreaseStockByStockSellerCodeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        IncreaseStockByStockAttributesResponse1 IncreaseStockByStockAttributes(IncreaseStockByStockAttributesRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<IncreaseStockByStockAttributesResponse1> IncreaseStockByStockAttributesAsync(IncreaseStockByStockAttributesRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        IncreaseStockByStockIdResponse1 IncreaseStockByStockId(IncreaseStockByStockIdRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<IncreaseStockByStockIdResponse1> IncreaseStockByStockIdAsync(IncreaseStockByStockIdRequest1 request);
    }

    [MessageContract(IsWrapped=false)] public class DeleteAndUpdateStockByStockAttributesRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public DeleteAndUpdateStockByStockAttributesRequest DeleteAndUpdateStockByStockAttributesRequest; }
    [MessageContract(IsWrapped=false)] public class DeleteAndUpdateStockByStockAttributesResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public DeleteAndUpdateStockByStockAttributesResponse DeleteAndUpdateStockByStockAttributesResponse; }
    [MessageContract(IsWrapped=false)] public class UpdateStockByStockIdRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public UpdateStockByStockIdRequest UpdateStockByStockIdRequest; }
    [MessageContract(IsWrapped=false)] public class UpdateStockByStockIdResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public UpdateStockByStockIdResponse UpdateStockByStockIdResponse; }
    [MessageContract(IsWrapped=false)] public class UpdateStockByStockSellerCodeRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public UpdateStockByStockSellerCodeRequest UpdateStockByStockSellerCodeRequest; }
    [MessageContract(IsWrapped=false)] public class UpdateStockByStockSellerCodeResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public UpdateStockByStockSellerCodeResponse UpdateStockByStockSellerCodeResponse; }
    [MessageContract(IsWrapped=false)] public class GetProductStockByProductIdRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetProductStockByProductIdRequest GetProductStockByProductIdRequest; }
    [MessageContract(IsWrapped=false)] public class GetProductStockByProductIdResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetProductStockByProductIdResponse GetProductStockByProductIdResponse; }
    [MessageContract(IsWrapped=false)] public class GetProductStockByProductSellerCodeRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetProductStockByProductSellerCodeRequest GetProductStockByProductSellerCodeRequest; }
    [MessageContract(IsWrapped=false)] public class GetProductStockByProductSellerCodeResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetProductStockByProductSellerCodeResponse GetProductStockByProductSellerCodeResponse; }
    [MessageContract(IsWrapped=false)] public class IncreaseStockByStockSellerCodeRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public IncreaseStockByStockSellerCodeRequest IncreaseStockByStockSellerCodeRequest; }
    [MessageContract(IsWrapped=false)] public class IncreaseStockByStockSellerCodeResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public IncreaseStockByStockSellerCodeResponse IncreaseStockByStockSellerCodeResponse; }
    [MessageContract(IsWrapped=false)] public class IncreaseStockByStockAttributesRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public IncreaseStockByStockAttributesRequest IncreaseStockByStockAttributesRequest; }
    [MessageContract(IsWrapped=false)] public class IncreaseStockByStockAttributesResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public IncreaseStockByStockAttributesResponse IncreaseStockByStockAttributesResponse; }
    [MessageContract(IsWrapped=false)] public class IncreaseStockByStockIdRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public IncreaseStockByStockIdRequest IncreaseStockByStockIdRequest; }
    [MessageContract(IsWrapped=false)] public class IncreaseStockByStockIdResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public IncreaseStockByStockIdResponse IncreaseStockByStockIdResponse; }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class DeleteAndUpdateStockByStockAttributesRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class DeleteAndUpdateStockByStockAttributesResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class UpdateStockByStockIdRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class UpdateStockByStockIdResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class UpdateStockByStockSellerCodeRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("stockItem", Form=Unqualified, IsNullable=false)] public StockItemForUpdateStockWithSellerStockCode[] stockItems { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class UpdateStockByStockSellerCodeResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class GetProductStockByProductIdRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class GetProductStockByProductIdResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class GetProductStockByProductSellerCodeRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class GetProductStockByProductSellerCodeResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class IncreaseStockByStockSellerCodeRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class IncreaseStockByStockSellerCodeResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class IncreaseStockByStockAttributesRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class IncreaseStockByStockAttributesResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class IncreaseStockByStockIdRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class IncreaseStockByStockIdResponse { }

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
    public class StockItemForUpdateStockWithSellerStockCode {
        [XmlElement(Form=Unqualified)] public string sellerStockCode { get; set; }
        [XmlElement(Form=Unqualified)] public string quantity { get; set; }
    }
}
