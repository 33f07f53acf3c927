/*
 * Declares a CoreWCF web contract whose two operations each take a bare JSON POST body as a
 * CommonRequest and return an AsyncResponseCovidRegistryService as JSON, together with the service
 * class's name constant and a static slot for a JSON body.
 */
using CoreWCF;
using CoreWCF.Configuration;
using CoreWCF.Web;
using System;
using System.ServiceModel.Channels;

namespace AKUZ.Server.Services.CovidRegistry
{
    /// <summary>
    /// Сервис обработки ковидных объектов, добавленных в специальный контейнер в библиотеке VCLib.TranscriptionExtractor
    /// </summary>
    internal partial class CovidRegistryService : ICovidRegistryService
    {
        public const string ServiceName = "AKUZ.Server.Services.CovidRegistry.CovidRegistryService";

        /// <summary>
        /// Static, so one value is shared by all instances and concurrent requests, and each write
        /// replaces what the others stored.
        /// </summary>
        internal static string JsonBody;
    }

    [CoreWCF.ServiceContract]
    internal interface ICovidRegistryService
    {
        [CoreWCF.OperationContract]
        [CoreWCF.Web.WebInvoke(Method = "POST", UriTemplate = "api/", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        CovidRegistryTypes.AsyncResponseCovidRegistryService GetRealisation(CovidRegistryTypes.CommonRequest cr);

        /// <summary>
        /// Same signature as GetRealisation; the two templates differ only by the trailing slash
        /// after "api".
        /// </summary>
        [CoreWCF.OperationContract]
        [CoreWCF.Web.WebInvoke( Method = "POST", UriTemplate = "api", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        CovidRegistryTypes.AsyncResponseCovidRegistryService GetRealisation2(CovidRegistryTypes.CommonRequest cr);
    }
}
