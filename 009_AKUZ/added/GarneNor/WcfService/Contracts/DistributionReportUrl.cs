using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy service: the answer with a link to the report of a patient's drug distribution: a code (0 success, -1
	/// the failure GarneNorIntegrationHolder sets), a message, and the link.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class DistributionReportUrl
	{
		[DataMember]
		public int Code { get; set; }

		[DataMember]
		public string Message { get; set; }

		[DataMember]
		public string Url { get; set; }
	}
}
