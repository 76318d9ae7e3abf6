namespace SoldeVan.N11ClaimServis {
    
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ClaimCancelApproveResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.n11.com/ws/schemas")]
        public ClaimCancelApproveResponse ClaimCancelApproveResponse;
        
        public ClaimCancelApproveResponse1() {
        }
        
        public ClaimCancelApproveResponse1(ClaimCancelApproveResponse ClaimCancelApproveResponse) {
            this.ClaimCancelApproveResponse = ClaimCancelApproveResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClaimCancelServicePortClient : System.ServiceModel.ClientBase<ClaimCancelServicePort>, ClaimCancelServicePort {

        public ClaimCancelServicePortClient() {
        }
        
        public ClaimCancelServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClaimCancelServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClaimCancelServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClaimCancelServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClaimCancelListResponse1 ClaimCancelServicePort.ClaimCancelList(ClaimCancelListRequest1 request) {
            return base.Channel.ClaimCancelList(request);
        }
        
        public ClaimCancelListResponse ClaimCancelList(ClaimCancelListRequest ClaimCancelListRequest) {
            ClaimCancelListRequest1 inValue = new ClaimCancelListRequest1();
            inValue.ClaimCancelListRequest = ClaimCancelListRequest;
            ClaimCancelListResponse1 retVal = ((ClaimCancelServicePort)(this)).ClaimCancelList(inValue);
            return retVal.ClaimCancelListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ClaimCancelListResponse1> ClaimCancelServicePort.ClaimCancelListAsync(ClaimCancelListRequest1 request) {
            return base.Channel.ClaimCancelListAsync(request);
        }
        
        public System.Threading.Tasks.Task<ClaimCancelListResponse1> ClaimCancelListAsync(ClaimCancelListRequest ClaimCancelListRequest) {
            ClaimCancelListRequest1 inValue = new ClaimCancelListRequest1();
            inValue.ClaimCancelListRequest = ClaimCancelListRequest;
            return ((ClaimCancelServicePort)(this)).ClaimCancelListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClaimCancelDenyReasonTypeResponse1 ClaimCancelServicePort.ClaimCancelDenyReasonType(ClaimCancelDenyReasonTypeRequest1 request) {
            return base.Channel.ClaimCancelDenyReasonType(request);
        }
        
        public ClaimCancelDenyReasonTypeResponse ClaimCancelDenyReasonType(ClaimCancelDenyReasonTypeRequest ClaimCancelDenyReasonTypeRequest) {
            ClaimCancelDenyReasonTypeRequest1 inValue = new ClaimCancelDenyReasonTypeRequest1();
            inValue.ClaimCancelDenyReasonTypeRequest = ClaimCancelDenyReasonTypeRequest;
            ClaimCancelDenyReasonTypeResponse1 retVal = ((ClaimCancelServicePort)(this)).ClaimCancelDenyReasonType(inValue);
            return retVal.ClaimCancelDenyReasonTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ClaimCancelDenyReasonTypeResponse1> ClaimCancelServicePort.ClaimCancelDenyReasonTypeAsync(ClaimCancelDenyReasonTypeRequest1 request) {
            return base.Channel.ClaimCancelDenyReasonTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ClaimCancelDenyReasonTypeResponse1> ClaimCancelDenyReasonTypeAsync(ClaimCancelDenyReasonTypeRequest ClaimCancelDenyReasonTypeRequest) {
            ClaimCancelDenyReasonTypeRequest1 inValue = new ClaimCancelDenyReasonTypeRequest1();
            inValue.ClaimCancelDenyReasonTypeRequest = ClaimCancelDenyReasonTypeRequest;
            return ((ClaimCancelServicePort)(this)).ClaimCancelDenyReasonTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClaimCancelDenyResponse1 ClaimCancelServicePort.ClaimCancelDeny(ClaimCancelDenyRequest1 request) {
            return base.Channel.ClaimCancelDeny(request);
        }
        
        public ClaimCancelDenyResponse ClaimCancelDeny(ClaimCancelDenyRequest ClaimCancelDenyRequest) {
            ClaimCancelDenyRequest1 inValue = new ClaimCancelDenyRequest1();
            inValue.ClaimCancelDenyRequest = ClaimCancelDenyRequest;
            ClaimCancelDenyResponse1 retVal = ((ClaimCancelServicePort)(this)).ClaimCancelDeny(inValue);
            return retVal.ClaimCancelDenyResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ClaimCancelDenyResponse1> ClaimCancelServicePort.ClaimCancelDenyAsync(ClaimCancelDenyRequest1 request) {
            return base.Channel.ClaimCancelDenyAsync(request);
        }
        
        public System.Threading.Tasks.Task<ClaimCancelDenyResponse1> ClaimCancelDenyAsync(ClaimCancelDenyRequest ClaimCancelDenyRequest) {
            ClaimCancelDenyRequest1 inValue = new ClaimCancelDenyRequest1();
            inValue.ClaimCancelDenyRequest = ClaimCancelDenyRequest;
            return ((ClaimCancelServicePort)(this)).ClaimCancelDenyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClaimCancelApproveResponse1 ClaimCancelServicePort.ClaimCancelApprove(ClaimCancelApproveRequest1 request) {
            return base.Channel.ClaimCancelApprove(request);
        }
        
        public ClaimCancelApproveResponse ClaimCancelApprove(ClaimCancelApproveRequest ClaimCancelApproveRequest) {
            ClaimCancelApproveRequest1 inValue = new ClaimCancelApproveRequest1();
            inValue.ClaimCancelApproveRequest = ClaimCancelApproveRequest;
            ClaimCancelApproveResponse1 retVal = ((ClaimCancelServicePort)(this)).ClaimCancelApprove(inValue);
            return retVal.ClaimCancelApproveResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ClaimCancelApproveResponse1> ClaimCancelServicePort.ClaimCancelApproveAsync(ClaimCancelApproveRequest1 request) {
            return base.Channel.ClaimCancelApproveAsync(request);
        }
        
        public System.Threading.Tasks.Task<ClaimCancelApproveResponse1> ClaimCancelApproveAsync(ClaimCancelApproveRequest ClaimCancelApproveRequest) {
            ClaimCancelApproveRequest1 inValue = new ClaimCancelApproveRequest1();
            inValue.ClaimCancelApproveRequest = ClaimCancelApproveRequest;
            return ((ClaimCancelServicePort)(this)).ClaimCancelApproveAsync(inValue);
        }
    }
}
