// Added: the WCF client of the outside attachment and policy check service (contract IImportAttachmentPolicyService,
// src/CheckPolicy), in the form svcutil gives; its endpoint comes from system.serviceModel/client in the server's
// config (the endpoint of the contract IImportAttachmentPolicyService).
namespace CheckPolicy
{
    public partial class ImportAttachmentPolicyServiceClient : System.ServiceModel.ClientBase<IImportAttachmentPolicyService>, IImportAttachmentPolicyService
    {
        public ImportAttachmentPolicyServiceClient()
        {
        }

        public ImportAttachmentPolicyServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public AttachmentPolicyData ImportAttachmentPolicy(AttachmentPolicyData request)
        {
            return base.Channel.ImportAttachmentPolicy(request);
        }
    }
}
