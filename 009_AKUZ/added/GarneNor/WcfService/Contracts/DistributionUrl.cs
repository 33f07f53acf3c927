using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy service: the answer with a link to the drug distribution of a department's doctor for a hospitalization: a code (0 success, -1
	/// the failure GarneNorIntegrationHolder sets), a message, and the link.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class DistributionUrl
	{
		[DataMember]
		public int Code { get; set; }

		[DataMember]
		public string Message { get; set; }

		[DataMember]
		public string Url { get; set; }
	}
}
