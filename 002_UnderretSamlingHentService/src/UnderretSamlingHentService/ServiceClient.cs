namespace UnderretSamlingHentService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getMFUnderretSamlingHentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", Order=0)]
        public MFUnderretSamlingHent_IType MFUnderretSamlingHent_I;
        
        public getMFUnderretSamlingHentRequest() {
        }
        
        public getMFUnderretSamlingHentRequest(MFUnderretSamlingHent_IType MFUnderretSamlingHent_I) {
            this.MFUnderretSamlingHent_I = MFUnderretSamlingHent_I;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getMFUnderretSamlingHentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", Order=0)]
        public MFUnderretSamlingHent_OType MFUnderretSamlingHent_O;
        
        public getMFUnderretSamlingHentResponse() {
        }
        
        public getMFUnderretSamlingHentResponse(MFUnderretSamlingHent_OType MFUnderretSamlingHent_O) {
            this.MFUnderretSamlingHent_O = MFUnderretSamlingHent_O;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MFUnderretSamlingHentServicePortTypeClient : System.ServiceModel.ClientBase<MFUnderretSamlingHentServicePortType>, MFUnderretSamlingHentServicePortType {
        
        /// <remarks/>
        public MFUnderretSamlingHentServicePortTypeClient() {
        }
        
        /// <remarks/>
        public MFUnderretSamlingHentServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public MFUnderretSamlingHentServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public MFUnderretSamlingHentServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public MFUnderretSamlingHentServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMFUnderretSamlingHentResponse MFUnderretSamlingHentServicePortType.getMFUnderretSamlingHent(getMFUnderretSamlingHentRequest request) {
            return base.Channel.getMFUnderretSamlingHent(request);
        }
        
        /// <remarks/>
        public MFUnderretSamlingHent_OType getMFUnderretSamlingHent(MFUnderretSamlingHent_IType MFUnderretSamlingHent_I) {
            getMFUnderretSamlingHentRequest inValue = new getMFUnderretSamlingHentRequest();
            inValue.MFUnderretSamlingHent_I = MFUnderretSamlingHent_I;
            getMFUnderretSamlingHentResponse retVal = ((MFUnderretSamlingHentServicePortType)(this)).getMFUnderretSamlingHent(inValue);
            return retVal.MFUnderretSamlingHent_O;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMFUnderretSamlingHentResponse> MFUnderretSamlingHentServicePortType.getMFUnderretSamlingHentAsync(getMFUnderretSamlingHentRequest request) {
            return base.Channel.getMFUnderretSamlingHentAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<getMFUnderretSamlingHentResponse> getMFUnderretSamlingHentAsync(MFUnderretSamlingHent_IType MFUnderretSamlingHent_I) {
            getMFUnderretSamlingHentRequest inValue = new getMFUnderretSamlingHentRequest();
            inValue.MFUnderretSamlingHent_I = MFUnderretSamlingHent_I;
            return ((MFUnderretSamlingHentServicePortType)(this)).getMFUnderretSamlingHentAsync(inValue);
        }
    }
}
