using System.ServiceModel;
using N3.EMK.Dto.Case;
using N3.EMK.Dto.Common;

namespace N3.EMK.Services
{
	/// <summary>
	/// Stand-in for N3.EMK's case service contract: AddCase sends a case under the organization's token. The handler makes
	/// its channel with ChannelFactory on the address it names; no such service is reachable here, so the call fails
	/// with the channel's error.
	/// </summary>
	[ServiceContract]
	public interface IEmkService
	{
		[OperationContract]
		[FaultContract(typeof(RequestFault))]
		[FaultContract(typeof(RequestFault[]))]
		void AddCase(string guid, CaseBase caseDto);
	}
}
