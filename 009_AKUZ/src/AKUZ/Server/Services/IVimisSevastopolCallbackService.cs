/*
 * Declares a CoreWCF web contract with two POST callbacks, one at the root path and one at
 * /demography. Both return a raw Stream as their reply.
 */
using CoreWCF;
using CoreWCF.Web;
using System.IO;

namespace AKUZ.Server.Services
{
    [ServiceContract]
    public interface IVimisSevastopolCallbackService
    {
        /// <summary>
        /// This operation declares no parameter, so no JSON request body is bound to an argument,
        /// even though RequestFormat is set to Json.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "/",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        Stream Callback();

        /// <summary>
        /// Has an OperationContract attribute, like Callback above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "/demography",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        Stream DeathInfoCallback(DeathInfo deathInfo);
    }
}
