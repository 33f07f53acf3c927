using System;
using System.ServiceModel;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The schedule service for information panels the server starter publishes (IInfoPanelService). The bodies of its
    /// operations are in no file of the tree, so each call is answered with a SOAP fault, as a hosted service reports
    /// an error.
    /// </summary>
    internal class InfoPanelService : IInfoPanelService
    {
        public const string ServiceName = "AKUZ.Server.Services.InfoPanelService";

        public string GetStatesSchedule(DateTime dateBegin, int count, string lpuCode, string branchCode, string divCode)
        {
            throw new FaultException("Операция GetStatesSchedule недоступна (" + ServiceName + ")");
        }

        public string GetSpecsSchedule(DateTime dateBegin, int count, string lpuCode, string branchCode, string divCode)
        {
            throw new FaultException("Операция GetSpecsSchedule недоступна (" + ServiceName + ")");
        }
    }
}
