namespace SoldeVan.AkakceCanlıService
  {
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.ServiceModel;
  using System.ServiceModel.Channels;
  using System.Threading.Tasks;
  using System.Xml.Serialization;
  using SoldeVan.testserv;
  [GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
  [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
  public class setStatusRejectOrder : object, INotifyPropertyChanged
    {
    
    private bool serviceStatusField;
    
    private string errDescriptionField;
    
    private string orderIDField;
    
    private orderStatusList? newStatusField;
    
    [XmlElementAttribute(Order=0)]
    public bool serviceStatus
      {
      get
        {
        return this.serviceStatusField;
        }
      set
        {
        this.serviceStatusField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(247812));
        }
      }
    
    [XmlElementAttribute(Order=1)]
    public string errDescription
      {
      get
        {
        return this.errDescriptionField;
        }
      set
        {
        this.errDescriptionField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(247839));
        }
      }
    
    [XmlElementAttribute(Order=2)]
    public string orderID
      {
      get
        {
        return this.orderIDField;
        }
      set
        {
        this.orderIDField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(247973));
        }
      }
    
    [XmlElementAttribute(IsNullable=true, Order=3)]
    public orderStatusList? newStatus
      {
      get
        {
        return this.newStatusField;
        }
      set
        {
        this.newStatusField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(249042));
        }
      }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName)
      {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
        {
        propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
      }
    }
  
  [GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
  [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(Namespace="http://orderservices.akakce.com/")]
  public class setStatusAcceptOrder : object, INotifyPropertyChanged
    {
    
    private bool serviceStatusField;
    
    private string orderIDField;
    
    private string errDescriptionField;
    
    private orderStatusList? newStatusField;
    
    [XmlElementAttribute(Order=0)]
    public bool serviceStatus
      {
      get
        {
        return this.serviceStatusField;
        }
      set
        {
        this.serviceStatusField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(247812));
        }
      }
    
    [XmlElementAttribute(Order=1)]
    public string orderID
      {
      get
        {
        return this.orderIDField;
        }
      set
        {
        this.orderIDField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(247973));
        }
      }
    
    [XmlElementAttribute(Order=2)]
    public string errDescription
      {
      get
        {
        return this.errDescriptionField;
        }
      set
        {
        this.errDescriptionField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(247839));
        }
      }
    
    [XmlElementAttribute(IsNullable=true, Order=3)]
    public orderStatusList? newStatus
      {
      get
        {
        return this.newStatusField;
        }
      set
        {
        this.newStatusField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(249042));
        }
      }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName)
      {
      PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
        {
        propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="acceptOrder", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class acceptOrderRequest
    {
    
    [MessageHeaderAttribute(Namespace="http://orderservices.akakce.com/")]
    public Authentication Authentication;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public string orderID;
    
    public acceptOrderRequest()
      {
      }
    
    public acceptOrderRequest(Authentication Authentication, string orderID)
      {
      this.Authentication = Authentication;
      this.orderID = orderID;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="acceptOrderResponse", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class acceptOrderResponse
    {
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public setStatusAcceptOrder acceptOrderResult;
    
    public acceptOrderResponse()
      {
      }
    
    public acceptOrderResponse(setStatusAcceptOrder acceptOrderResult)
      {
      this.acceptOrderResult = acceptOrderResult;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="rejectOrder", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class rejectOrderRequest
    {
    
    [MessageHeaderAttribute(Namespace="http://orderservices.akakce.com/")]
    public Authentication Authentication;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public string orderID;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=1)]
    public string rejectionReason;
    
    public rejectOrderRequest()
      {
      }
    
    public rejectOrderRequest(Authentication Authentication, string orderID, string rejectionReason)
      {
      this.Authentication = Authentication;
      this.orderID = orderID;
      this.rejectionReason = rejectionReason;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="rejectOrderResponse", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class rejectOrderResponse
    {
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public setStatusRejectOrder rejectOrderResult;
    
    public rejectOrderResponse()
      {
      }
    
    public rejectOrderResponse(setStatusRejectOrder rejectOrderResult)
      {
      this.rejectOrderResult = rejectOrderResult;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="setShipmentInfo", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class setShipmentInfoRequest
    {
    
    [MessageHeaderAttribute(Namespace="http://orderservices.akakce.com/")]
    public Authentication Authentication;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public string orderID;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=1)]
    [XmlElementAttribute(IsNullable=true)]
    public int? carrierID;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=2)]
    public string trackingNo;
    
    public setShipmentInfoRequest()
      {
      }
    
    public setShipmentInfoRequest(Authentication Authentication, string orderID, int? carrierID, string trackingNo)
      {
      this.Authentication = Authentication;
      this.orderID = orderID;
      this.carrierID = carrierID;
      this.trackingNo = trackingNo;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="setShipmentInfoResponse", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class setShipmentInfoResponse
    {
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public setStatusShipmentInfo setShipmentInfoResult;
    
    public setShipmentInfoResponse()
      {
      }
    
    public setShipmentInfoResponse(setStatusShipmentInfo setShipmentInfoResult)
      {
      this.setShipmentInfoResult = setShipmentInfoResult;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="getOrderDetails", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class getOrderDetailsRequest
    {
    
    [MessageHeaderAttribute(Namespace="http://orderservices.akakce.com/")]
    public Authentication Authentication;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public string orderID;
    
    public getOrderDetailsRequest()
      {
      }
    
    public getOrderDetailsRequest(Authentication Authentication, string orderID)
      {
      this.Authentication = Authentication;
      this.orderID = orderID;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="getOrderDetailsResponse", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class getOrderDetailsResponse
    {
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public orderDetails getOrderDetailsResult;
    
    public getOrderDetailsResponse()
      {
      }
    
    public getOrderDetailsResponse(orderDetails getOrderDetailsResult)
      {
      this.getOrderDetailsResult = getOrderDetailsResult;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="getOrders", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class getOrdersRequest
    {
    
    [MessageHeaderAttribute(Namespace="http://orderservices.akakce.com/")]
    public Authentication Authentication;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public orderListFilter listType;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=1)]
    public System.DateTime startDate;
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=2)]
    public System.DateTime endDate;
    
    public getOrdersRequest()
      {
      }
    
    public getOrdersRequest(Authentication Authentication, orderListFilter listType, System.DateTime startDate, System.DateTime endDate)
      {
      this.Authentication = Authentication;
      this.listType = listType;
      this.startDate = startDate;
      this.endDate = endDate;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="getOrdersResponse", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class getOrdersResponse
    {
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public orderReport getOrdersResult;
    
    public getOrdersResponse()
      {
      }
    
    public getOrdersResponse(orderReport getOrdersResult)
      {
      this.getOrdersResult = getOrdersResult;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="getCarrierList", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class getCarrierListRequest
    {
    
    [MessageHeaderAttribute(Namespace="http://orderservices.akakce.com/")]
    public Authentication Authentication;
    
    public getCarrierListRequest()
      {
      }
    
    public getCarrierListRequest(Authentication Authentication)
      {
      this.Authentication = Authentication;
      }
    }
  
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThroughAttribute(), EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(WrapperName="getCarrierListResponse", WrapperNamespace="http://orderservices.akakce.com/", IsWrapped=true)]
  public class getCarrierListResponse
    {
    
    [MessageBodyMemberAttribute(Namespace="http://orderservices.akakce.com/", Order=0)]
    public carrierList getCarrierListResult;
    
    public getCarrierListResponse()
      {
      }
    
    public getCarrierListResponse(carrierList getCarrierListResult)
      {
      this.getCarrierListResult = getCarrierListResult;
      }
    }
  
  [DebuggerStepThroughAttribute(), GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public class akakceOrderServicesSoapClient : ClientBase<akakceOrderServicesSoap>, akakceOrderServicesSoap
    {
    
    public akakceOrderServicesSoapClient()
      {
      }
    
    public akakceOrderServicesSoapClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
      {
      }
    
    public akakceOrderServicesSoapClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
      {
      }
    
    public akakceOrderServicesSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
      {
      }
    
    public akakceOrderServicesSoapClient(Binding binding, EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
      {
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    acceptOrderResponse akakceOrderServicesSoap.acceptOrder(acceptOrderRequest request)
      {
      return base.Channel.acceptOrder(request);
      }
    
    public setStatusAcceptOrder acceptOrder(Authentication Authentication, string orderID)
      {
      acceptOrderRequest inValue = new acceptOrderRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      acceptOrderResponse retVal = ((akakceOrderServicesSoap)(this)).acceptOrder(inValue);
      return retVal.acceptOrderResult;
      }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    Task<acceptOrderResponse> akakceOrderServicesSoap.acceptOrderAsync(acceptOrderRequest request)
      {
      return base.Channel.acceptOrderAsync(request);
      }
    
    public Task<acceptOrderResponse> acceptOrderAsync(Authentication Authentication, string orderID)
      {
      acceptOrderRequest inValue = new acceptOrderRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      return ((akakceOrderServicesSoap)(this)).acceptOrderAsync(inValue);
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    rejectOrderResponse akakceOrderServicesSoap.rejectOrder(rejectOrderRequest request)
      {
      return base.Channel.rejectOrder(request);
      }
    
    public setStatusRejectOrder rejectOrder(Authentication Authentication, string orderID, string rejectionReason)
      {
      rejectOrderRequest inValue = new rejectOrderRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      inValue.rejectionReason = rejectionReason;
      rejectOrderResponse retVal = ((akakceOrderServicesSoap)(this)).rejectOrder(inValue);
      return retVal.rejectOrderResult;
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    Task<rejectOrderResponse> akakceOrderServicesSoap.rejectOrderAsync(rejectOrderRequest request)
      {
      return base.Channel.rejectOrderAsync(request);
      }
    
    public Task<rejectOrderResponse> rejectOrderAsync(Authentication Authentication, string orderID, string rejectionReason)
      {
      rejectOrderRequest inValue = new rejectOrderRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      inValue.rejectionReason = rejectionReason;
      return ((akakceOrderServicesSoap)(this)).rejectOrderAsync(inValue);
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    setShipmentInfoResponse akakceOrderServicesSoap.setShipmentInfo(setShipmentInfoRequest request)
      {
      return base.Channel.setShipmentInfo(request);
      }
    
    public setStatusShipmentInfo setShipmentInfo(Authentication Authentication, string orderID, int? carrierID, string trackingNo)
      {
      setShipmentInfoRequest inValue = new setShipmentInfoRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      inValue.carrierID = carrierID;
      inValue.trackingNo = trackingNo;
      setShipmentInfoResponse retVal = ((akakceOrderServicesSoap)(this)).setShipmentInfo(inValue);
      return retVal.setShipmentInfoResult;
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    Task<setShipmentInfoResponse> akakceOrderServicesSoap.setShipmentInfoAsync(setShipmentInfoRequest request)
      {
      return base.Channel.setShipmentInfoAsync(request);
      }
    
    public Task<setShipmentInfoResponse> setShipmentInfoAsync(Authentication Authentication, string orderID, int? carrierID, string trackingNo)
      {
      setShipmentInfoRequest inValue = new setShipmentInfoRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      inValue.carrierID = carrierID;
      inValue.trackingNo = trackingNo;
      return ((akakceOrderServicesSoap)(this)).setShipmentInfoAsync(inValue);
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    getOrderDetailsResponse akakceOrderServicesSoap.getOrderDetails(getOrderDetailsRequest request)
      {
      return base.Channel.getOrderDetails(request);
      }
    
    public orderDetails getOrderDetails(Authentication Authentication, string orderID)
      {
      getOrderDetailsRequest inValue = new getOrderDetailsRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      getOrderDetailsResponse retVal = ((akakceOrderServicesSoap)(this)).getOrderDetails(inValue);
      return retVal.getOrderDetailsResult;
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    Task<getOrderDetailsResponse> akakceOrderServicesSoap.getOrderDetailsAsync(getOrderDetailsRequest request)
      {
      return base.Channel.getOrderDetailsAsync(request);
      }
    
    public Task<getOrderDetailsResponse> getOrderDetailsAsync(Authentication Authentication, string orderID)
      {
      getOrderDetailsRequest inValue = new getOrderDetailsRequest();
      inValue.Authentication = Authentication;
      inValue.orderID = orderID;
      return ((akakceOrderServicesSoap)(this)).getOrderDetailsAsync(inValue);
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    getOrdersResponse akakceOrderServicesSoap.getOrders(getOrdersRequest request)
      {
      return base.Channel.getOrders(request);
      }
    
    public orderReport getOrders(Authentication Authentication, orderListFilter listType, System.DateTime startDate, System.DateTime endDate)
      {
      getOrdersRequest inValue = new getOrdersRequest();
      inValue.Authentication = Authentication;
      inValue.listType = listType;
      inValue.startDate = startDate;
      inValue.endDate = endDate;
      getOrdersResponse retVal = ((akakceOrderServicesSoap)(this)).getOrders(inValue);
      return retVal.getOrdersResult;
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    Task<getOrdersResponse> akakceOrderServicesSoap.getOrdersAsync(getOrdersRequest request)
      {
      return base.Channel.getOrdersAsync(request);
      }
    
    public Task<getOrdersResponse> getOrdersAsync(Authentication Authentication, orderListFilter listType, System.DateTime startDate, System.DateTime endDate)
      {
      getOrdersRequest inValue = new getOrdersRequest();
      inValue.Authentication = Authentication;
      inValue.listType = listType;
      inValue.startDate = startDate;
      inValue.endDate = endDate;
      return ((akakceOrderServicesSoap)(this)).getOrdersAsync(inValue);
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    getCarrierListResponse akakceOrderServicesSoap.getCarrierList(getCarrierListRequest request)
      {
      return base.Channel.getCarrierList(request);
      }
    
    public carrierList getCarrierList(Authentication Authentication)
      {
      getCarrierListRequest inValue = new getCarrierListRequest();
      inValue.Authentication = Authentication;
      getCarrierListResponse retVal = ((akakceOrderServicesSoap)(this)).getCarrierList(inValue);
      return retVal.getCarrierListResult;
      }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    Task<getCarrierListResponse> akakceOrderServicesSoap.getCarrierListAsync(getCarrierListRequest request)
      {
      return base.Channel.getCarrierListAsync(request);
      }
    
    public Task<getCarrierListResponse> getCarrierListAsync(Authentication Authentication)
      {
      getCarrierListRequest inValue = new getCarrierListRequest();
      inValue.Authentication = Authentication;
      return ((akakceOrderServicesSoap)(this)).getCarrierListAsync(inValue);
      }
    }
}
