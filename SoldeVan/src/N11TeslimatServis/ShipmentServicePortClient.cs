namespace SoldeVan.N11TeslimatServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ShipmentServicePortClient : ClientBase<ShipmentServicePort>, ShipmentServicePort {
        public ShipmentServicePortClient() { }
        public ShipmentServicePortClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public ShipmentServicePortClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ShipmentServicePortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ShipmentServicePortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        CreateOrUpdateShipmentTemplateResponse1 ShipmentServicePort.CreateOrUpdateShipmentTemplate(CreateOrUpdateShipmentTemplateRequest1 request) => base.Channel.CreateOrUpdateShipmentTemplate(request);
        public CreateOrUpdateShipmentTemplateResponse CreateOrUpdateShipmentTemplate(CreateOrUpdateShipmentTemplateRequest CreateOrUpdateShipmentTemplateRequest) =>
            ((ShipmentServicePort)this).CreateOrUpdateShipmentTemplate(new CreateOrUpdateShipmentTemplateRequest1 { CreateOrUpdateShipmentTemplateRequest = CreateOrUpdateShipmentTemplateRequest }).CreateOrUpdateShipmentTemplateResponse;

        GetShipmentTemplateResponse1 ShipmentServicePort.GetShipmentTemplate(GetShipmentTemplateRequest1 request) => base.Channel.GetShipmentTemplate(request);
        public GetShipmentTemplateResponse GetShipmentTemplate(GetShipmentTemplateRequest GetShipmentTemplateRequest) =>
            ((ShipmentServicePort)this).GetShipmentTemplate(new GetShipmentTemplateRequest1 { GetShipmentTemplateRequest = GetShipmentTemplateRequest }).GetShipmentTemplateResponse;

        GetShipmentTemplateListResponse1 ShipmentServicePort.GetShipmentTemplateList(GetShipmentTemplateListRequest1 request) => base.Channel.GetShipmentTemplateList(request);
        public GetShipmentTemplateListResponse GetShipmentTemplateList(GetShipmentTemplateListRequest GetShipmentTemplateListRequest) =>
            ((ShipmentServicePort)this).GetShipmentTemplateList(new GetShipmentTemplateListRequest1 { GetShipmentTemplateListRequest = GetShipmentTemplateListRequest }).GetShipmentTemplateListResponse;

        System.Threading.Tasks.Task<CreateOrUpdateShipmentTemplateResponse1> ShipmentServicePort.CreateOrUpdateShipmentTemplateAsync(CreateOrUpdateShipmentTemplateRequest1 request) => base.Channel.CreateOrUpdateShipmentTemplateAsync(request);
        System.Threading.Tasks.Task<GetShipmentTemplateResponse1> ShipmentServicePort.GetShipmentTemplateAsync(GetShipmentTemplateRequest1 request) => base.Channel.GetShipmentTemplateAsync(request);
        System.Threading.Tasks.Task<GetShipmentTemplateListResponse1> ShipmentServicePort.GetShipmentTemplateListAsync(GetShipmentTemplateListRequest1 request) => base.Channel.GetShipmentTemplateListAsync(request);
    }

    [MessageContract(IsWrapped=false)] public class CreateOrUpdateShipmentTemplateRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public CreateOrUpdateShipmentTemplateRequest CreateOrUpdateShipmentTemplateRequest; }
    [MessageContract(IsWrapped=false)] public class CreateOrUpdateShipmentTemplateResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public CreateOrUpdateShipmentTemplateResponse CreateOrUpdateShipmentTemplateResponse; }
    [MessageContract(IsWrapped=false)] public class GetShipmentTemplateRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetShipmentTemplateRequest GetShipmentTemplateRequest; }
    [MessageContract(IsWrapped=false)] public class GetShipmentTemplateResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetShipmentTemplateResponse GetShipmentTemplateResponse; }
    [MessageContract(IsWrapped=false)] public class GetShipmentTemplateListRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetShipmentTemplateListRequest GetShipmentTemplateListRequest; }
    [MessageContract(IsWrapped=false)] public class GetShipmentTemplateListResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetShipmentTemplateListResponse GetShipmentTemplateListResponse; }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class CreateOrUpdateShipmentTemplateRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class CreateOrUpdateShipmentTemplateResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class GetShipmentTemplateRequest { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")] public class GetShipmentTemplateResponse { }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetShipmentTemplateListRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetShipmentTemplateListResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("shipmentTemplate", Form=Unqualified, IsNullable=false)] public ShipmentApiModel[] shipmentTemplates { get; set; }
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
    public class ShipmentApiModel {
        [XmlElement(Form=Unqualified)] public string templateName { get; set; }
    }
}
