// Added: the WCF client of the outside register's ISDWService port (the shipped contract of EmdrService.cs), in the
// form a generated client takes; EMDRBirthCertificateHolder makes it by the endpoint configuration name.
namespace AKUZ.Server.Services.EMDR
{
    public class SDWServiceClient : System.ServiceModel.ClientBase<ISDWService>, ISDWService
    {
        public SDWServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public GetBirthDocumentsResponse1 GetBirthDocuments(GetBirthDocumentsRequest1 request)
        {
            return Channel.GetBirthDocuments(request);
        }

        public GetMetadataResponse1 GetMetadata(GetMetadataRequest1 request)
        {
            return Channel.GetMetadata(request);
        }

        public GetDocumentContentResponse1 GetDocumentContent(GetDocumentContentRequest1 request)
        {
            return Channel.GetDocumentContent(request);
        }
    }
}
