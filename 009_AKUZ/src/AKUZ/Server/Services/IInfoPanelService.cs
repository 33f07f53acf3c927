/*
 * Declares a WCF contract for two schedule queries. Both take the same arguments (a start date, a
 * count and three code strings) and return a string.
 */
using System;
using System.ServiceModel;

namespace AKUZ.Server.Services
{
    [ServiceContract]
    internal interface IInfoPanelService
    {
        [OperationContract]
        string GetStatesSchedule(DateTime dateBegin, int count, string lpuCode, string branchCode, string divCode);

        [OperationContract]
        string GetSpecsSchedule(DateTime dateBegin, int count, string lpuCode, string branchCode, string divCode);
    }
}
