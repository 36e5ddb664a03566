namespace KvitteringHentService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", ConfigurationName="KvitteringHentService.MFKvitteringHentServicePortType")]
    public interface MFKvitteringHentServicePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getMFKvitteringHent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMFKvitteringHentResponse getMFKvitteringHent(getMFKvitteringHentRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getMFKvitteringHent", ReplyAction="*")]
        System.Threading.Tasks.Task<getMFKvitteringHentResponse> getMFKvitteringHentAsync(getMFKvitteringHentRequest request);
    }
}
