using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy prescriptions service (Prescriptions, Hospitalizations): the result of
	/// an operation, a code (-1 a failure, as DestinationIntegrationHolder counts it) and a message.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class OperationResult
	{
		[DataMember]
		public int Code { get; set; }

		[DataMember]
		public string Message { get; set; }
	}
}
