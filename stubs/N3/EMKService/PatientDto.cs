using System;

namespace EMKService.Data.Dto
{
	/// <summary>
	/// Stand-in for the EMK service's patient: its id in the sending system, name and birth date (the members NetricaExchangeHandler's PatientDtoMaker fills).
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class PatientDto
	{
		[System.Runtime.Serialization.DataMember] public string IdPatientMIS { get; set; }

		[System.Runtime.Serialization.DataMember] public string FamilyName { get; set; }

		[System.Runtime.Serialization.DataMember] public string GivenName { get; set; }

		[System.Runtime.Serialization.DataMember] public string MiddleName { get; set; }

		[System.Runtime.Serialization.DataMember] public DateTime BirthDate { get; set; }
	}
}
