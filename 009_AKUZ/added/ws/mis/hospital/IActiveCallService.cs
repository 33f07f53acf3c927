using System.ServiceModel;

namespace ws.mis.hospital
{
	/// <summary>
	/// The contract of the active calls web service (ActiveCallService): the open active calls of an institution and
	/// the outcome of the calls processed (operations and message types from the shipped implementation).
	/// </summary>
	[ServiceContract(ConfigurationName = "IActiveCallService")]
	public interface IActiveCallService
	{
		[OperationContract]
		GetActiveCallsResponse GetActiveCalls(GetActiveCallsRequest request);

		[OperationContract]
		ProcessActiveCallsResponse ProcessActiveCalls(ProcessActiveCallsRequest request);
	}
}
