using System.ServiceModel;
using EMKService.Data.Dto;
using N3.EMK.Domain.Enums;
using N3.EMK.Dto.Common;

namespace N3.EMK.Services
{
	/// <summary>
	/// Stand-in for N3.EMK's patient index contract: GetPatient finds patients like the given one, UpdatePatient sends
	/// the patient's data. The handler makes its channel with ChannelFactory on the address it names; no such service is
	/// reachable here, so the calls fail with the channel's error.
	/// </summary>
	[ServiceContract]
	public interface IPixService
	{
		[OperationContract]
		[FaultContract(typeof(RequestFault))]
		[FaultContract(typeof(RequestFault[]))]
		PatientDto[] GetPatient(string guid, string idLpu, PatientDto patient, SourceType idSource);

		[OperationContract]
		[FaultContract(typeof(RequestFault))]
		[FaultContract(typeof(RequestFault[]))]
		void UpdatePatient(string guid, string idLpu, PatientDto patient);
	}
}
