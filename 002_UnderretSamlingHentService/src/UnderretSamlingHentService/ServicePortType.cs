namespace UnderretSamlingHentService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", ConfigurationName="UnderretSamlingHentService.MFUnderretSamlingHentServicePortType")]
    public interface MFUnderretSamlingHentServicePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getMFUnderretSamlingHent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMFUnderretSamlingHentResponse getMFUnderretSamlingHent(getMFUnderretSamlingHentRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getMFUnderretSamlingHent", ReplyAction="*")]
        System.Threading.Tasks.Task<getMFUnderretSamlingHentResponse> getMFUnderretSamlingHentAsync(getMFUnderretSamlingHentRequest request);
    }
}
