namespace SoldeVan.testserv {
    using System;
    using SoldeVan.AkakceCanlıService;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://orderservices.akakce.com/", ConfigurationName="testserv.akakceOrderServicesSoap")]
    public interface akakceOrderServicesSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/acceptOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        acceptOrderResponse acceptOrder(acceptOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/acceptOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<acceptOrderResponse> acceptOrderAsync(acceptOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/rejectOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rejectOrderResponse rejectOrder(rejectOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/rejectOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<rejectOrderResponse> rejectOrderAsync(rejectOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/setShipmentInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setShipmentInfoResponse setShipmentInfo(setShipmentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/setShipmentInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<setShipmentInfoResponse> setShipmentInfoAsync(setShipmentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/getOrderDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderDetailsResponse getOrderDetails(getOrderDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/getOrderDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<getOrderDetailsResponse> getOrderDetailsAsync(getOrderDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/getOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrdersResponse getOrders(getOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/getOrders", ReplyAction="*")]
        System.Threading.Tasks.Task<getOrdersResponse> getOrdersAsync(getOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/getCarrierList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCarrierListResponse getCarrierList(getCarrierListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://orderservices.akakce.com/getCarrierList", ReplyAction="*")]
        System.Threading.Tasks.Task<getCarrierListResponse> getCarrierListAsync(getCarrierListRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
    [System.FlagsAttribute()]
    public enum orderStatusList {
        
        /// <remarks/>
        WAITING_FOR_CONFIRMATION = 1,
        
        /// <remarks/>
        REJECTED_BY_SELLER = 2,
        
        /// <remarks/>
        WAITING_FOR_SHIPMENT = 4,
        
        /// <remarks/>
        CANCELLED_BY_CUSTOMER = 8,
        
        /// <remarks/>
        SHIPPED_WITHOUT_TRACKINGNO = 16,
        
        /// <remarks/>
        COMPLETED = 32,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
    [System.FlagsAttribute()]
    public enum orderListFilter {
        
        /// <remarks/>
        LIST_TODO = 1,
        
        /// <remarks/>
        LIST_ALL = 2,
        
        /// <remarks/>
        LIST_NEW = 4,
        
        /// <remarks/>
        LIST_CANCELLED = 8,
        
        /// <remarks/>
        LIST_WAITING_FOR_SHIPMENT = 16,
        
        /// <remarks/>
        LIST_COMPLETED = 32,
    }
}
