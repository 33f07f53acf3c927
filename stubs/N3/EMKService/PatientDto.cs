using System;

namespace EMKService.Data.Dto
{
	/// <summary>
	/// Stand-in for the EMK service's patient: its id in the sending system (the AKUZ patient maker is not in the tree).
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class PatientDto
	{
		[System.Runtime.Serialization.DataMember] public string IdPatientMIS { get; set; }
	}
}
