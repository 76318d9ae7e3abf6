namespace SoldeVan.N11SiparisServis {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using static System.Xml.Schema.XmlSchemaForm;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://www.n11.com/ws/schemas", ConfigurationName="N11SiparisServis.OrderServicePort")]
    public interface OrderServicePort {
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        OrderListResponse1 OrderList(OrderListRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        OrderDetailResponse1 OrderDetail(OrderDetailRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        DetailedOrderListResponse1 DetailedOrderList(DetailedOrderListRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        OrderItemAcceptResponse1 OrderItemAccept(OrderItemAcceptRequest1 request);
        [OperationContract(Action="", ReplyAction="*")] [XmlSerializerFormat(SupportFaults=true)]
        MakeOrderItemShipmentResponse1 MakeOrderItemShipment(MakeOrderItemShipmentRequest1 request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OrderServicePortClient : ClientBase<OrderServicePort>, OrderServicePort {
        public OrderServicePortClient() { }
        public OrderServicePortClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public OrderServicePortClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public OrderServicePortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public OrderServicePortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        OrderListResponse1 OrderServicePort.OrderList(OrderListRequest1 request) => base.Channel.OrderList(request);
        public OrderListResponse OrderList(OrderListRequest OrderListRequest) =>
            ((OrderServicePort)this).OrderList(new OrderListRequest1 { OrderListRequest = OrderListRequest }).OrderListResponse;

        OrderDetailResponse1 OrderServicePort.OrderDetail(OrderDetailRequest1 request) => base.Channel.OrderDetail(request);
        public OrderDetailResponse OrderDetail(OrderDetailRequest OrderDetailRequest) =>
            ((OrderServicePort)this).OrderDetail(new OrderDetailRequest1 { OrderDetailRequest = OrderDetailRequest }).OrderDetailResponse;

        DetailedOrderListResponse1 OrderServicePort.DetailedOrderList(DetailedOrderListRequest1 request) => base.Channel.DetailedOrderList(request);
        public DetailedOrderListResponse DetailedOrderList(DetailedOrderListRequest DetailedOrderListRequest) =>
            ((OrderServicePort)this).DetailedOrderList(new DetailedOrderListRequest1 { DetailedOrderListRequest = DetailedOrderListRequest }).DetailedOrderListResponse;

        OrderItemAcceptResponse1 OrderServicePort.OrderItemAccept(OrderItemAcceptRequest1 request) => base.Channel.OrderItemAccept(request);
        public OrderItemAcceptResponse OrderItemAccept(OrderItemAcceptRequest OrderItemAcceptRequest) =>
            ((OrderServicePort)this).OrderItemAccept(new OrderItemAcceptRequest1 { OrderItemAcceptRequest = OrderItemAcceptRequest }).OrderItemAcceptResponse;

        MakeOrderItemShipmentResponse1 OrderServicePort.MakeOrderItemShipment(MakeOrderItemShipmentRequest1 request) => base.Channel.MakeOrderItemShipment(request);
        public MakeOrderItemShipmentResponse MakeOrderItemShipment(MakeOrderItemShipmentRequest MakeOrderItemShipmentRequest) =>
            ((OrderServicePort)this).MakeOrderItemShipment(new MakeOrderItemShipmentRequest1 { MakeOrderItemShipmentRequest = MakeOrderItemShipmentRequest }).MakeOrderItemShipmentResponse;
    }

    [MessageContract(IsWrapped=false)] public class OrderListRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public OrderListRequest OrderListRequest; }
    [MessageContract(IsWrapped=false)] public class OrderListResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public OrderListResponse OrderListResponse; }
    [MessageContract(IsWrapped=false)] public class OrderDetailRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public OrderDetailRequest OrderDetailRequest; }
    [MessageContract(IsWrapped=false)] public class OrderDetailResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public OrderDetailResponse OrderDetailResponse; }
    [MessageContract(IsWrapped=false)] public class DetailedOrderListRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public DetailedOrderListRequest DetailedOrderListRequest; }
    [MessageContract(IsWrapped=false)] public class DetailedOrderListResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public DetailedOrderListResponse DetailedOrderListResponse; }
    [MessageContract(IsWrapped=false)] public class OrderItemAcceptRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public OrderItemAcceptRequest OrderItemAcceptRequest; }
    [MessageContract(IsWrapped=false)] public class OrderItemAcceptResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public OrderItemAcceptResponse OrderItemAcceptResponse; }
    [MessageContract(IsWrapped=false)] public class MakeOrderItemShipmentRequest1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public MakeOrderItemShipmentRequest MakeOrderItemShipmentRequest; }
    [MessageContract(IsWrapped=false)] public class MakeOrderItemShipmentResponse1 { [MessageBodyMember(Namespace="http://www.n11.com/ws/schemas", Order=0)] public MakeOrderItemShipmentResponse MakeOrderItemShipmentResponse; }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class OrderListRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public OrderDataListRequest searchData { get; set; }
        [XmlElement(Form=Unqualified)] public RequestPagingData pagingData { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class OrderListResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlElement(Form=Unqualified)] public PagingData pagingData { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("order", Form=Unqualified, IsNullable=false)] public OrderData[] orderList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class OrderDetailRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public OrderDataRequest orderRequest { get; set; }
        /// <remarks>The order id travels in orderRequest; the service has no id element here.</remarks>
        [XmlIgnore] public long id { get => orderRequest?.id ?? 0; set => orderRequest = new OrderDataRequest { id = value }; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class OrderDetailResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlElement(Form=Unqualified)] public OrderDetailData orderDetail { get; set; }
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string orderNumber { get; set; }
        [XmlElement(Form=Unqualified)] public string orderStatus { get; set; }
        [XmlElement(Form=Unqualified)] public int orderType { get; set; }
        [XmlElement(Form=Unqualified)] public string createDate { get; set; }
        [XmlElement(Form=Unqualified)] public long customerId { get; set; }
        [XmlElement(Form=Unqualified)] public BuyerData buyerInfo { get; set; }
        [XmlElement(Form=Unqualified)] public InvoiceAddressModel invoiceAddress { get; set; }
        [XmlElement(Form=Unqualified)] public AddressModel shippingAddress { get; set; }
        [XmlElement(Form=Unqualified)] public ShipmentData shipmentInfo { get; set; }
        [XmlElement(Form=Unqualified)] public string shipmentMessage { get; set; }
        [XmlElement(Form=Unqualified)] public string paymentType { get; set; }
        [XmlElement(Form=Unqualified)] public decimal totalAmount { get; set; }
        [XmlElement(Form=Unqualified)] public string barcode { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("orderItem", Form=Unqualified, IsNullable=false)] public OrderItemData[] orderItemList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class DetailedOrderListRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlElement(Form=Unqualified)] public OrderDataListRequest searchData { get; set; }
        [XmlElement(Form=Unqualified)] public PagingData pagingData { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class DetailedOrderListResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("order", Form=Unqualified, IsNullable=false)] public DetailedOrderData[] orderList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class OrderItemAcceptRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("orderItem", Form=Unqualified, IsNullable=false)] public OrderItemDataRequest[] orderItemList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class OrderItemAcceptResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class MakeOrderItemShipmentRequest {
        [XmlElement(Form=Unqualified)] public Authentication auth { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("orderItem", Form=Unqualified, IsNullable=false)] public OrderItemShipmentRequest[] orderItemList { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://www.n11.com/ws/schemas")]
    public class MakeOrderItemShipmentResponse {
        [XmlElement(Form=Unqualified)] public ResultInfo result { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ResultInfo {
        [XmlElement(Form=Unqualified)] public string status { get; set; }
        [XmlElement(Form=Unqualified)] public string errorCode { get; set; }
        [XmlElement(Form=Unqualified)] public string errorMessage { get; set; }
        [XmlElement(Form=Unqualified)] public string currencyType { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class RequestPagingData {
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? currentPage { get; set; }
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? pageSize { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class PagingData {
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? currentPage { get; set; }
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? pageSize { get; set; }
        [XmlElement(IsNullable=true, Form=Unqualified)] public long? totalCount { get; set; }
        [XmlElement(IsNullable=true, Form=Unqualified)] public int? pageCount { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderDataListRequest {
        [XmlElement(Form=Unqualified)] public string status { get; set; }
        [XmlElement(Form=Unqualified)] public string orderNumber { get; set; }
        [XmlElement(Form=Unqualified)] public OrderSearchPeriod period { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderSearchPeriod {
        [XmlElement(Form=Unqualified)] public string startDate { get; set; }
        [XmlElement(Form=Unqualified)] public string endDate { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderDataRequest {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderItemDataRequest {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class DetailedOrderData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("orderItem", Form=Unqualified, IsNullable=false)] public OrderItemData[] orderItemList { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderItemData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public long productId { get; set; }
        [XmlElement(Form=Unqualified)] public string productName { get; set; }
        [XmlElement(Form=Unqualified)] public string productSellerCode { get; set; }
        [XmlElement(Form=Unqualified)] public string status { get; set; }
        [XmlElement(Form=Unqualified)] public int quantity { get; set; }
        [XmlElement(Form=Unqualified)] public decimal unitPrice { get; set; }
        [XmlElement(Form=Unqualified)] public decimal sellerDiscount { get; set; }
        [XmlElement(Form=Unqualified)] public CurrencyType currencyType { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public enum CurrencyType { TL, USD, EUR }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public enum ServiceOrderStatus { }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class BuyerData {
        [XmlElement(Form=Unqualified)] public string fullName { get; set; }
        [XmlElement(Form=Unqualified)] public string email { get; set; }
        [XmlElement(Form=Unqualified)] public string phoneNumber { get; set; }
        [XmlElement(Form=Unqualified)] public string tckn { get; set; }
        [XmlElement(Form=Unqualified)] public string taxId { get; set; }
        [XmlElement(Form=Unqualified)] public string taxOffice { get; set; }
        [XmlElement(Form=Unqualified)] public string langCode { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class InvoiceAddressModel : AddressModel {
        [XmlElement(Form=Unqualified)] public string id { get; set; }
        [XmlElement(Form=Unqualified)] public string taxId { get; set; }
        [XmlElement(Form=Unqualified)] public string taxOffice { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ShipmentData {
        [XmlElement(Form=Unqualified)] public string shipmentTypeId { get; set; }
        [XmlElement(Form=Unqualified)] public string shipmentService { get; set; }
        [XmlElement(Form=Unqualified)] public string campaignNumber { get; set; }
        [XmlElement(Form=Unqualified)] public ShipmentCompanyRequest shipmentCompany { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderDetailData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string orderNumber { get; set; }
        [XmlElement(Form=Unqualified)] public string status { get; set; }
        [XmlElement(Form=Unqualified)] public string createDate { get; set; }
        [XmlElement(Form=Unqualified)] public string invoiceType { get; set; }
        [XmlElement(Form=Unqualified)] public string citizenshipId { get; set; }
        [XmlElement(Form=Unqualified)] public BuyerData buyer { get; set; }
        [XmlElement(Form=Unqualified)] public AddressModel billingAddress { get; set; }
        [XmlElement(Form=Unqualified)] public AddressModel shippingAddress { get; set; }
        [XmlElement(Form=Unqualified)] public BillingTemplateData billingTemplate { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("serviceItem", Form=Unqualified, IsNullable=false)] public ServiceOrderItemData[] serviceItemList { get; set; }
        [XmlArray(Form=Unqualified)] [XmlArrayItem("item", Form=Unqualified, IsNullable=false)] public OrderSearchData[] itemList { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class BillingTemplateData {
        [XmlElement(Form=Unqualified)] public decimal installmentChargeWithVat { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ServiceOrderItemData {
        [XmlElement(Form=Unqualified)] public decimal feeWithVAT { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderSearchData {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public string status { get; set; }
        [XmlElement(Form=Unqualified)] public string productName { get; set; }
        [XmlElement(Form=Unqualified)] public string productSellerCode { get; set; }
        [XmlElement(Form=Unqualified)] public string sellerStockCode { get; set; }
        [XmlElement(Form=Unqualified)] public string quantity { get; set; }
        [XmlElement(Form=Unqualified)] public decimal price { get; set; }
        [XmlElement(Form=Unqualified)] public decimal sellerInvoiceAmount { get; set; }
        [XmlElement(Form=Unqualified)] public decimal installmentChargeWithVAT { get; set; }
        [XmlElement(Form=Unqualified)] public decimal sellerCouponDiscount { get; set; }
        [XmlElement(Form=Unqualified)] public ShipmentData shipmentInfo { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class OrderItemShipmentRequest {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
        [XmlElement(Form=Unqualified)] public MakeShipmentInfoRequest shipmentInfo { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class MakeShipmentInfoRequest {
        [XmlElement(Form=Unqualified)] public ShipmentCompanyRequest shipmentCompany { get; set; }
        [XmlElement(Form=Unqualified)] public string campaignNumber { get; set; }
        [XmlElement(Form=Unqualified)] public string trackingNumber { get; set; }
        [XmlElement(Form=Unqualified)] public string shipmentMethod { get; set; }
    }

    [XmlType(Namespace="http://www.n11.com/ws/schemas")]
    public class ShipmentCompanyRequest {
        [XmlElement(Form=Unqualified)] public long id { get; set; }
    }
}
