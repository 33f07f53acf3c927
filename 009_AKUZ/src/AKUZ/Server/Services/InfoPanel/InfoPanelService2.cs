/*
 * Defines a JSON-over-HTTP-POST service contract whose two operations take the same schedule
 * request and return the same schedule response, differing only in their route.
 */
using System.ServiceModel;
using CoreWCF.Web;

namespace AKUZ.Server.Services.InfoPanel
{
    [ServiceContract]
    public interface IInfoPanelService2
    {
        /// <summary>
        /// Each UriTemplate sets the relative path a client posts to, so changing it changes the
        /// public route.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "get_states_schedule",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ResponseSchedule GetStatesSchedule(RequestSchedule request);
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "get_specs_schedule",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ResponseSchedule GetSpecsSchedule(RequestSchedule request);
    }

    public partial class InfoPanelService2 : IInfoPanelService2
    {
        public const string ServiceName = "AKUZ.Server.Services.InfoPanel.InfoPanelService2";
    }
}
