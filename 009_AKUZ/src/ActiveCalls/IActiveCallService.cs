/*
 * WCF contract with two operations: fetching active calls by filter, and processing a submitted
 * report envelope into a data item.
 */
using System.ServiceModel;

namespace ActiveCalls
{
	[ServiceContract(ConfigurationName = "IActiveCallService")]
	internal interface IActiveCallService
	{
		[OperationContract]
		ContractExtensions.ExtendedRecord GetActiveCalls(dy.ActiveCallsFilter filter);

		[OperationContract]
		DataContracts.ServiceDataItem ProcessActiveCalls(fecd68dac42343c29a211d7e5d699f3c.ReportEnvelope report);
	}
}
