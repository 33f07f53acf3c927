using System;
using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy prescriptions service: the hospitalization a prescription belongs to
	/// (institution code, case history number, date).
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class Hospitalization
	{
		[DataMember]
		public string OrganizationCode { get; set; }

		[DataMember]
		public string HistoryNumber { get; set; }

		[DataMember]
		public DateTime HospitalizationDate { get; set; }
	}
}
