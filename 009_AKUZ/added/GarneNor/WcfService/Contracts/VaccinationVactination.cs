using System;
using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy service (Vaccination): the vaccination done - its id, institution, the
	/// vaccine's name, series and drug (INN id), the diseases, date and number.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class VaccinationVactination
	{
		[DataMember]
		public string Id { get; set; }

		[DataMember]
		public string OrganizationCode { get; set; }

		[DataMember]
		public string InoculationName { get; set; }

		[DataMember]
		public string InoculationSer { get; set; }

		[DataMember]
		public int DrugID { get; set; }

		[DataMember]
		public string InoculationDisease { get; set; }

		[DataMember]
		public DateTime InoculationDate { get; set; }

		[DataMember]
		public int InoculationNumber { get; set; }
	}
}
