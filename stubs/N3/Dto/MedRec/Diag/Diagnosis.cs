using System;
using N3.EMK.Dto;
using N3.EMK.Dto.MedRec;

namespace N3.EMK.Dto.MedRec.Diag
{
	/// <summary>
	/// Stand-in for N3.EMK's diagnosis record: its data and the doctor.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class Diagnosis : MedRecord
	{
		[System.Runtime.Serialization.DataMember] public DiagnosisInfo DiagnosisInfo { get; set; }

		[System.Runtime.Serialization.DataMember] public MedicalStaff Doctor { get; set; }
	}
}
