namespace SoldeVan.N11StokServis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
    public class ProductStockServicePortClient : System.ServiceModel.ClientBase<ProductStockServicePort>, ProductStockServicePort {
        public ProductStockServicePortClient() {
        }
        
        public ProductStockServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProductStockServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductStockServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductStockServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesResponse1 SoldeVan.N11StokServis.ProductStockServicePort.DeleteAndUpdateStockByStockAttributes(SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest1 request) {
            return base.Channel.DeleteAndUpdateStockByStockAttributes(request);
        }
        
        public SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesResponse DeleteAndUpdateStockByStockAttributes(SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest DeleteAndUpdateStockByStockAttributesRequest) {
            SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest1 inValue = new SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest1();
            inValue.DeleteAndUpdateStockByStockAttributesRequest = DeleteAndUpdateStockByStockAttributesRequest;
            SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).DeleteAndUpdateStockByStockAttributes(inValue);
            return retVal.DeleteAndUpdateStockByStockAttributesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesResponse1> SoldeVan.N11StokServis.ProductStockServicePort.DeleteAndUpdateStockByStockAttributesAsync(SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest1 request) {
            return base.Channel.DeleteAndUpdateStockByStockAttributesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesResponse1> DeleteAndUpdateStockByStockAttributesAsync(SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest DeleteAndUpdateStockByStockAttributesRequest) {
            SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest1 inValue = new SoldeVan.N11StokServis.DeleteAndUpdateStockByStockAttributesRequest1();
            inValue.DeleteAndUpdateStockByStockAttributesRequest = DeleteAndUpdateStockByStockAttributesRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).DeleteAndUpdateStockByStockAttributesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.UpdateStockByStockIdResponse1 SoldeVan.N11StokServis.ProductStockServicePort.UpdateStockByStockId(SoldeVan.N11StokServis.UpdateStockByStockIdRequest1 request) {
            return base.Channel.UpdateStockByStockId(request);
        }
        
        public SoldeVan.N11StokServis.UpdateStockByStockIdResponse UpdateStockByStockId(SoldeVan.N11StokServis.UpdateStockByStockIdRequest UpdateStockByStockIdRequest) {
            SoldeVan.N11StokServis.UpdateStockByStockIdRequest1 inValue = new SoldeVan.N11StokServis.UpdateStockByStockIdRequest1();
            inValue.UpdateStockByStockIdRequest = UpdateStockByStockIdRequest;
            SoldeVan.N11StokServis.UpdateStockByStockIdResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).UpdateStockByStockId(inValue);
            return retVal.UpdateStockByStockIdResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.UpdateStockByStockIdResponse1> SoldeVan.N11StokServis.ProductStockServicePort.UpdateStockByStockIdAsync(SoldeVan.N11StokServis.UpdateStockByStockIdRequest1 request) {
            return base.Channel.UpdateStockByStockIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.UpdateStockByStockIdResponse1> UpdateStockByStockIdAsync(SoldeVan.N11StokServis.UpdateStockByStockIdRequest UpdateStockByStockIdRequest) {
            SoldeVan.N11StokServis.UpdateStockByStockIdRequest1 inValue = new SoldeVan.N11StokServis.UpdateStockByStockIdRequest1();
            inValue.UpdateStockByStockIdRequest = UpdateStockByStockIdRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).UpdateStockByStockIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.UpdateStockByStockSellerCodeResponse1 SoldeVan.N11StokServis.ProductStockServicePort.UpdateStockByStockSellerCode(SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest1 request) {
            return base.Channel.UpdateStockByStockSellerCode(request);
        }
        
        public SoldeVan.N11StokServis.UpdateStockByStockSellerCodeResponse UpdateStockByStockSellerCode(SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest UpdateStockByStockSellerCodeRequest) {
            SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest1 inValue = new SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest1();
            inValue.UpdateStockByStockSellerCodeRequest = UpdateStockByStockSellerCodeRequest;
            SoldeVan.N11StokServis.UpdateStockByStockSellerCodeResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).UpdateStockByStockSellerCode(inValue);
            return retVal.UpdateStockByStockSellerCodeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.UpdateStockByStockSellerCodeResponse1> SoldeVan.N11StokServis.ProductStockServicePort.UpdateStockByStockSellerCodeAsync(SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest1 request) {
            return base.Channel.UpdateStockByStockSellerCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.UpdateStockByStockSellerCodeResponse1> UpdateStockByStockSellerCodeAsync(SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest UpdateStockByStockSellerCodeRequest) {
            SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest1 inValue = new SoldeVan.N11StokServis.UpdateStockByStockSellerCodeRequest1();
            inValue.UpdateStockByStockSellerCodeRequest = UpdateStockByStockSellerCodeRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).UpdateStockByStockSellerCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.GetProductStockByProductIdResponse1 SoldeVan.N11StokServis.ProductStockServicePort.GetProductStockByProductId(SoldeVan.N11StokServis.GetProductStockByProductIdRequest1 request) {
            return base.Channel.GetProductStockByProductId(request);
        }
        
        public SoldeVan.N11StokServis.GetProductStockByProductIdResponse GetProductStockByProductId(SoldeVan.N11StokServis.GetProductStockByProductIdRequest GetProductStockByProductIdRequest) {
            SoldeVan.N11StokServis.GetProductStockByProductIdRequest1 inValue = new SoldeVan.N11StokServis.GetProductStockByProductIdRequest1();
            inValue.GetProductStockByProductIdRequest = GetProductStockByProductIdRequest;
            SoldeVan.N11StokServis.GetProductStockByProductIdResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).GetProductStockByProductId(inValue);
            return retVal.GetProductStockByProductIdResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.GetProductStockByProductIdResponse1> SoldeVan.N11StokServis.ProductStockServicePort.GetProductStockByProductIdAsync(SoldeVan.N11StokServis.GetProductStockByProductIdRequest1 request) {
            return base.Channel.GetProductStockByProductIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.GetProductStockByProductIdResponse1> GetProductStockByProductIdAsync(SoldeVan.N11StokServis.GetProductStockByProductIdRequest GetProductStockByProductIdRequest) {
            SoldeVan.N11StokServis.GetProductStockByProductIdRequest1 inValue = new SoldeVan.N11StokServis.GetProductStockByProductIdRequest1();
            inValue.GetProductStockByProductIdRequest = GetProductStockByProductIdRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).GetProductStockByProductIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.GetProductStockByProductSellerCodeResponse1 SoldeVan.N11StokServis.ProductStockServicePort.GetProductStockByProductSellerCode(SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest1 request) {
            return base.Channel.GetProductStockByProductSellerCode(request);
        }
        
        public SoldeVan.N11StokServis.GetProductStockByProductSellerCodeResponse GetProductStockByProductSellerCode(SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest GetProductStockByProductSellerCodeRequest) {
            SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest1 inValue = new SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest1();
            inValue.GetProductStockByProductSellerCodeRequest = GetProductStockByProductSellerCodeRequest;
            SoldeVan.N11StokServis.GetProductStockByProductSellerCodeResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).GetProductStockByProductSellerCode(inValue);
            return retVal.GetProductStockByProductSellerCodeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.GetProductStockByProductSellerCodeResponse1> SoldeVan.N11StokServis.ProductStockServicePort.GetProductStockByProductSellerCodeAsync(SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest1 request) {
            return base.Channel.GetProductStockByProductSellerCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.GetProductStockByProductSellerCodeResponse1> GetProductStockByProductSellerCodeAsync(SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest GetProductStockByProductSellerCodeRequest) {
            SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest1 inValue = new SoldeVan.N11StokServis.GetProductStockByProductSellerCodeRequest1();
            inValue.GetProductStockByProductSellerCodeRequest = GetProductStockByProductSellerCodeRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).GetProductStockByProductSellerCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeResponse1 SoldeVan.N11StokServis.ProductStockServicePort.IncreaseStockByStockSellerCode(SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest1 request) {
            return base.Channel.IncreaseStockByStockSellerCode(request);
        }
        
        public SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeResponse IncreaseStockByStockSellerCode(SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest IncreaseStockByStockSellerCodeRequest) {
            SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest1 inValue = new SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest1();
            inValue.IncreaseStockByStockSellerCodeRequest = IncreaseStockByStockSellerCodeRequest;
            SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).IncreaseStockByStockSellerCode(inValue);
            return retVal.IncreaseStockByStockSellerCodeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeResponse1> SoldeVan.N11StokServis.ProductStockServicePort.IncreaseStockByStockSellerCodeAsync(SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest1 request) {
            return base.Channel.IncreaseStockByStockSellerCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeResponse1> IncreaseStockByStockSellerCodeAsync(SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest IncreaseStockByStockSellerCodeRequest) {
            SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest1 inValue = new SoldeVan.N11StokServis.IncreaseStockByStockSellerCodeRequest1();
            inValue.IncreaseStockByStockSellerCodeRequest = IncreaseStockByStockSellerCodeRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).IncreaseStockByStockSellerCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.IncreaseStockByStockAttributesResponse1 SoldeVan.N11StokServis.ProductStockServicePort.IncreaseStockByStockAttributes(SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest1 request) {
            return base.Channel.IncreaseStockByStockAttributes(request);
        }
        
        public SoldeVan.N11StokServis.IncreaseStockByStockAttributesResponse IncreaseStockByStockAttributes(SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest IncreaseStockByStockAttributesRequest) {
            SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest1 inValue = new SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest1();
            inValue.IncreaseStockByStockAttributesRequest = IncreaseStockByStockAttributesRequest;
            SoldeVan.N11StokServis.IncreaseStockByStockAttributesResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).IncreaseStockByStockAttributes(inValue);
            return retVal.IncreaseStockByStockAttributesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.IncreaseStockByStockAttributesResponse1> SoldeVan.N11StokServis.ProductStockServicePort.IncreaseStockByStockAttributesAsync(SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest1 request) {
            return base.Channel.IncreaseStockByStockAttributesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.IncreaseStockByStockAttributesResponse1> IncreaseStockByStockAttributesAsync(SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest IncreaseStockByStockAttributesRequest) {
            SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest1 inValue = new SoldeVan.N11StokServis.IncreaseStockByStockAttributesRequest1();
            inValue.IncreaseStockByStockAttributesRequest = IncreaseStockByStockAttributesRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).IncreaseStockByStockAttributesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SoldeVan.N11StokServis.IncreaseStockByStockIdResponse1 SoldeVan.N11StokServis.ProductStockServicePort.IncreaseStockByStockId(SoldeVan.N11StokServis.IncreaseStockByStockIdRequest1 request) {
            return base.Channel.IncreaseStockByStockId(request);
        }
        
        public SoldeVan.N11StokServis.IncreaseStockByStockIdResponse IncreaseStockByStockId(SoldeVan.N11StokServis.IncreaseStockByStockIdRequest IncreaseStockByStockIdRequest) {
            SoldeVan.N11StokServis.IncreaseStockByStockIdRequest1 inValue = new SoldeVan.N11StokServis.IncreaseStockByStockIdRequest1();
            inValue.IncreaseStockByStockIdRequest = IncreaseStockByStockIdRequest;
            SoldeVan.N11StokServis.IncreaseStockByStockIdResponse1 retVal = ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).IncreaseStockByStockId(inValue);
            return retVal.IncreaseStockByStockIdResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SoldeVan.N11StokServis.IncreaseStockByStockIdResponse1> SoldeVan.N11StokServis.ProductStockServicePort.IncreaseStockByStockIdAsync(SoldeVan.N11StokServis.IncreaseStockByStockIdRequest1 request) {
            return base.Channel.IncreaseStockByStockIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<SoldeVan.N11StokServis.IncreaseStockByStockIdResponse1> IncreaseStockByStockIdAsync(SoldeVan.N11StokServis.IncreaseStockByStockIdRequest IncreaseStockByStockIdRequest) {
            SoldeVan.N11StokServis.IncreaseStockByStockIdRequest1 inValue = new SoldeVan.N11StokServis.IncreaseStockByStockIdRequest1();
            inValue.IncreaseStockByStockIdRequest = IncreaseStockByStockIdRequest;
            return ((SoldeVan.N11StokServis.ProductStockServicePort)(this)).IncreaseStockByStockIdAsync(inValue);
        }
    }
}
