namespace SoldeVan.N11KargoFirmaServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://www.n11.com/ws/schemas", ConfigurationName="N11KargoFirmaServis.ShipmentCompanyServicePort")]
    public interface ShipmentCompanyServicePort {
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        GetShipmentCompaniesResponse1 GetShipmentCompanies(GetShipmentCompaniesRequest1 request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ShipmentCompanyServicePortClient : ClientBase<ShipmentCompanyServicePort>, ShipmentCompanyServicePort {
        public ShipmentCompanyServicePortClient() { }
        public ShipmentCompanyServicePortClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public ShipmentCompanyServicePortClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ShipmentCompanyServicePortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ShipmentCompanyServicePortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        GetShipmentCompaniesResponse1 ShipmentCompanyServicePort.GetShipmentCompanies(GetShipmentCompaniesRequest1 request) => base.Channel.GetShipmentCompanies(request);
        public GetShipmentCompaniesResponse GetShipmentCompanies(GetShipmentCompaniesRequest GetShipmentCompaniesRequest) =>
            ((ShipmentCompanyServicePort)this).GetShipmentCompanies(new GetShipmentCompaniesRequest1 { GetShipmentCompaniesRequest = GetShipmentCompaniesRequest }).GetShipmentCompaniesResponse;
    }

    [MessageContract(IsWrapped=false)] public class GetShipmentCompaniesRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetShipmentCompaniesRequest GetShipmentCompaniesRequest; }
    [MessageContract(IsWrapped=false)] public class GetShipmentCompaniesResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public GetShipmentCompaniesResponse GetShipmentCompaniesResponse; }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetShipmentCompaniesRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class GetShipmentCompaniesResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("shipmentCompany", Form=Unqualified, IsNullable=false)] public ShipmentCompanyData[] shipmentCompanies { get; set; }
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
    public class ShipmentCompanyData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string name { get; set; }
    }
}
