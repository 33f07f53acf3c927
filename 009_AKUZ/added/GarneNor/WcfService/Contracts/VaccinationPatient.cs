using System;
using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy service (Vaccination): the vaccinated patient - name, birth date, gender
	/// (1 male, 2 female as the holder sends it) and card number.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class VaccinationPatient
	{
		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string ParName { get; set; }

		[DataMember]
		public DateTime DateBirth { get; set; }

		[DataMember]
		public int Gender { get; set; }

		[DataMember]
		public string NumberKart { get; set; }
	}
}
