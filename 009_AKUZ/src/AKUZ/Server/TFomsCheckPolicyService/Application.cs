namespace AKUZ.Server.TFomsCheckPolicyService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ins_check", ConfigurationName="TFomsCheckPolicyService.Application")]
    public interface Application {
        
        [System.ServiceModel.OperationContractAttribute(Action="get_insurance4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_insurance4Response1 get_insurance4(get_insurance41 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="check_validity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        check_validityResponse1 check_validity(check_validity1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="get_insurance1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_insurance1Response1 get_insurance1(get_insurance11 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="get_insurance3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_insurance3Response1 get_insurance3(get_insurance31 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="get_insurance2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_insurance2Response1 get_insurance2(get_insurance21 request);
    }
}
