// Added: the WCF client of the outside register's IEmdr port (the shipped contract of EMDR_Contract_1.cs), in the
// form a generated client takes; EMDRIntegrationProcessHolder makes it by the endpoint configuration name.
namespace AKUZ.Server.Services.EMDR
{
    public class EmdrClient : System.ServiceModel.ClientBase<IEmdr>, IEmdr
    {
        public EmdrClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public registerDocumentAcknowledgment registerDocument(registerDocumentRequest1 request)
        {
            return Channel.registerDocument(request);
        }

        public registerDocumentAcknowledgment demandContent(demandContentRequest1 request)
        {
            return Channel.demandContent(request);
        }

        public searchRegistryItemResponse1 searchRegistryItem(searchRegistryItemRequest1 request)
        {
            return Channel.searchRegistryItem(request);
        }

        public getRegistryItemResponse1 getRegistryItem(getRegistryItemRequest1 request)
        {
            return Channel.getRegistryItem(request);
        }

        public getMetadataResponse1 getMetadata(getMetadataRequest1 request)
        {
            return Channel.getMetadata(request);
        }

        public getSignatureResponse1 getSignature(getSignatureRequest1 request)
        {
            return Channel.getSignature(request);
        }

        public GetEmdrDocTypeResponse1 GetEmdrDocTypes(GetEmdrDocTypesRequest1 request)
        {
            return Channel.GetEmdrDocTypes(request);
        }
    }
}
