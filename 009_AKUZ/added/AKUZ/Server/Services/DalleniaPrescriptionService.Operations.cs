using System.Net;
using System.ServiceModel;
using AKUZ.Server.API.Models;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The operations of IDalleniaPrescriptionService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class DalleniaPrescriptionService
    {
        public DivisionsResponse GetDivisions(DivisionsRequest req)
        {
            throw new FaultException("Операция GetDivisions недоступна (" + ServiceName + ")");
        }

        public HttpStatusCode GetRealisation(PrescriptionRealisationResponse req)
        {
            throw new FaultException("Операция GetRealisation недоступна (" + ServiceName + ")");
        }
    }
}
