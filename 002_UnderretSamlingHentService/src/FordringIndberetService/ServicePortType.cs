namespace FordringIndberetService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", ConfigurationName="FordringIndberetService.MFFordringIndberetServicePortType")]
    public interface MFFordringIndberetServicePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getMFFordringIndberet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMFFordringIndberetResponse getMFFordringIndberet(getMFFordringIndberetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getMFFordringIndberet", ReplyAction="*")]
        System.Threading.Tasks.Task<getMFFordringIndberetResponse> getMFFordringIndberetAsync(getMFFordringIndberetRequest request);
    }
}
