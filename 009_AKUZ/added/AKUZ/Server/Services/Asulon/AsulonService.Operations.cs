/*
 * Answers each of the nine Asulon operations the same way: the request is never read, and a
 * FaultException is thrown. Its text names the operation as unavailable, followed by ServiceName
 * in parentheses. WCF passes that text to the caller as the fault reason even when exception
 * details are hidden. It also does not fault a session channel the way an ordinary exception
 * would, so the client can keep using its proxy.
 */
using System.ServiceModel;

namespace AKUZ.Server.Services.Asulon
{
    /// <summary>
    /// The operations of asulonToRmisPortType and rmisToAsulonPortType. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class AsulonService
    {
        public AKUZ.Server.Services.Asulon.sendRegistrResponse sendRegistr(AKUZ.Server.Services.Asulon.sendRegistrRequest request)
        {
            // No method here returns, so a client proxy calling any of these operations gets a
            // FaultException on its side, never a response object.
            throw new FaultException("Операция sendRegistr недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.sendNsiResponse sendNsi(AKUZ.Server.Services.Asulon.sendNsiRequest request)
        {
            throw new FaultException("Операция sendNsi недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.sendDrugsDictionaryResponse sendDrugsDictionary(AKUZ.Server.Services.Asulon.sendDrugsDictionaryRequest request)
        {
            throw new FaultException("Операция sendDrugsDictionary недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.sendDrugsResiduesResponse sendDrugsResidues(AKUZ.Server.Services.Asulon.sendDrugsResiduesRequest request)
        {
            throw new FaultException("Операция sendDrugsResidues недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.sendDrugsRequestsResponse sendDrugsRequests(AKUZ.Server.Services.Asulon.sendDrugsRequestsRequest request)
        {
            throw new FaultException("Операция sendDrugsRequests недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.sendPharmRecipesResponse sendPharmRecipes(AKUZ.Server.Services.Asulon.sendPharmRecipesRequest request)
        {
            throw new FaultException("Операция sendPharmRecipes недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.getRegionalRegistrResponse getRegionalRegistr(AKUZ.Server.Services.Asulon.getRegionalRegistrRequest request)
        {
            throw new FaultException("Операция getRegionalRegistr недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.getProfessionalRegistrResponse getProfessionalRegistr(AKUZ.Server.Services.Asulon.getProfessionalRegistrRequest request)
        {
            // getProfessionalRegistrRequest and getLpuRecipesRequest declare no message parts, so
            // these two stubs would have no request data to read in any case.
            throw new FaultException("Операция getProfessionalRegistr недоступна (" + ServiceName + ")");
        }

        public AKUZ.Server.Services.Asulon.getLpuRecipesResponse getLpuRecipes(AKUZ.Server.Services.Asulon.getLpuRecipesRequest request)
        {
            throw new FaultException("Операция getLpuRecipes недоступна (" + ServiceName + ")");
        }
    }
}
