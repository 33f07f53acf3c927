/*
 * Declares a CoreWCF web contract with one POST endpoint at /notifyinstitution/ that reads a JSON
 * Notifycation and returns a raw Stream.
 */
using AKUZ.Server.Services.RLIS;
using CoreWCF;
using CoreWCF.Web;
using System.IO;

namespace AKUZ.Server.Services
{
    [ServiceContract]
    internal interface IRlisService
    {
        
        [WebInvoke(Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            UriTemplate = "/notifyinstitution/")]
        [OperationContract]
        Stream NotifyInstitution(Notifycation model);
        
    }
}
