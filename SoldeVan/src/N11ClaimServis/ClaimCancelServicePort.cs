namespace SoldeVan.N11ClaimServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://www.n11.com/ws/schemas", ConfigurationName="N11ClaimServis.ClaimCancelServicePort")]
    public interface ClaimCancelServicePort {
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        ClaimCancelListResponse1 ClaimCancelList(ClaimCancelListRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ClaimCancelListResponse1> ClaimCancelListAsync(ClaimCancelListRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        ClaimCancelDenyReasonTypeResponse1 ClaimCancelDenyReasonType(ClaimCancelDenyReasonTypeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ClaimCancelDenyReasonTypeResponse1> ClaimCancelDenyReasonTypeAsync(ClaimCancelDenyReasonTypeRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        ClaimCancelDenyResponse1 ClaimCancelDeny(ClaimCancelDenyRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ClaimCancelDenyResponse1> ClaimCancelDenyAsync(ClaimCancelDenyRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        ClaimCancelApproveResponse1 ClaimCancelApprove(ClaimCancelApproveRequest1 request);
        [OperationContract(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ClaimCancelApproveResponse1> ClaimCancelApproveAsync(ClaimCancelApproveRequest1 request);
    }

    [MessageContract(IsWrapped=false)] public class ClaimCancelListRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public ClaimCancelListRequest ClaimCancelListRequest; }
    [MessageContract(IsWrapped=false)] public class ClaimCancelListResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public ClaimCancelListResponse ClaimCancelListResponse; }
    [MessageContract(IsWrapped=false)] public class ClaimCancelDenyReasonTypeRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public ClaimCancelDenyReasonTypeRequest ClaimCancelDenyReasonTypeRequest; }
    [MessageContract(IsWrapped=false)] public class ClaimCancelDenyReasonTypeResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public ClaimCancelDenyReasonTypeResponse ClaimCancelDenyReasonTypeResponse; }
    [MessageContract(IsWrapped=false)] public class ClaimCancelDenyRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public ClaimCancelDenyRequest ClaimCancelDenyRequest; }
    [MessageContract(IsWrapped=false)] public class ClaimCancelDenyResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public ClaimCancelDenyResponse ClaimCancelDenyResponse; }
    [MessageContract(IsWrapped=false)] public class ClaimCancelApproveRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public ClaimCancelApproveRequest ClaimCancelApproveRequest; }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class ClaimCancelListRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public ClaimCancelSearch searchData { get; set; }
        [XmlElement(Form=Unqualified)] public CancelRequestPagingData pagingData { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class ClaimCancelListResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlElement(Form=Unqualified)] public PagingData pagingData { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("claimCancel", Form=Unqualified, IsNullable=false)] public ClaimCancelData[] claimCancelList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class ClaimCancelDenyReasonTypeRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class ClaimCancelDenyReasonTypeResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class ClaimCancelDenyRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class ClaimCancelDenyResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class ClaimCancelApproveRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class ClaimCancelApproveResponse { }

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
    public class ClaimCancelSearch {
        [XmlElement(Form=Unqualified)] public string status { get; set; }
        [XmlElement(Form=Unqualified)] public string executer { get; set; }
        [XmlElement(Form=Unqualified)] public string searchInfoType { get; set; }
        [XmlElement(Form=Unqualified)] public string searchQuery { get; set; }
        [XmlElement(Form=Unqualified)] public ClaimCancelDateData searchDate { get; set; }
    }
}
