namespace CheckPolicy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IImportAttachmentPolicyService")]
    public interface IImportAttachmentPolicyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportAttachmentPolicyService/ImportAttachmentPolicy", ReplyAction="http://tempuri.org/IImportAttachmentPolicyService/ImportAttachmentPolicyResponse")]
        AttachmentPolicyData ImportAttachmentPolicy(AttachmentPolicyData request);
    }
}
