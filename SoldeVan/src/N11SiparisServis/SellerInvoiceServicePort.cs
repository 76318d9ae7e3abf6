namespace SoldeVan.N11FaturaServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://www.n11.com/ws/schemas", ConfigurationName="N11FaturaServis.SellerInvoiceServicePort")]
    public interface SellerInvoiceServicePort {
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        SaveLinkSellerInvoiceResponse1 SaveLinkSellerInvoice(SaveLinkSellerInvoiceRequest1 request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SellerInvoiceServicePortClient : ClientBase<SellerInvoiceServicePort>, SellerInvoiceServicePort {
        public SellerInvoiceServicePortClient() { }
        public SellerInvoiceServicePortClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public SellerInvoiceServicePortClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public SellerInvoiceServicePortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public SellerInvoiceServicePortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        SaveLinkSellerInvoiceResponse1 SellerInvoiceServicePort.SaveLinkSellerInvoice(SaveLinkSellerInvoiceRequest1 request) => base.Channel.SaveLinkSellerInvoice(request);
        public SaveLinkSellerInvoiceResponse SaveLinkSellerInvoice(SaveLinkSellerInvoiceRequest SaveLinkSellerInvoiceRequest) =>
            ((SellerInvoiceServicePort)this).SaveLinkSellerInvoice(new SaveLinkSellerInvoiceRequest1 { SaveLinkSellerInvoiceRequest = SaveLinkSellerInvoiceRequest }).SaveLinkSellerInvoiceResponse;
    }

    [MessageContract(IsWrapped=false)] public class SaveLinkSellerInvoiceRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public SaveLinkSellerInvoiceRequest SaveLinkSellerInvoiceRequest; }
    [MessageContract(IsWrapped=false)] public class SaveLinkSellerInvoiceResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public SaveLinkSellerInvoiceResponse SaveLinkSellerInvoiceResponse; }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class SaveLinkSellerInvoiceRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public string orderNumber { get; set; }
        [XmlElement(Form=Unqualified)] public string url { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class SaveLinkSellerInvoiceResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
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
}
