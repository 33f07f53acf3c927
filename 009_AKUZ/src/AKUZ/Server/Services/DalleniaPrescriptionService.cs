/*
 * Defines a CoreWCF web contract with two POST operations, together with the partial class that
 * implements it and names itself by its full type name.
 */
using AKUZ.Server.API.Models;
using CoreWCF;
using CoreWCF.Web;
using System.Net;

namespace AKUZ.Server.Services
{
    [ServiceContract]
    public interface IDalleniaPrescriptionService
    {

        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "v1/get_divisions",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        DivisionsResponse GetDivisions(DivisionsRequest req);

        /// <summary>
        /// Only RequestFormat is set here, so the reply uses the WebInvoke default format. The
        /// reply carries an HttpStatusCode value, not a response object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "v1/get_realisation",
            RequestFormat = WebMessageFormat.Json)]
        HttpStatusCode GetRealisation(PrescriptionRealisationResponse req);
    }

    public partial class DalleniaPrescriptionService : IDalleniaPrescriptionService
    {
		public const string ServiceName = "AKUZ.Server.Services.DalleniaPrescriptionService";
    }
}
