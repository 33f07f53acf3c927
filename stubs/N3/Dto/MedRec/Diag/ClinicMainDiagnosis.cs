using System;

namespace N3.EMK.Dto.MedRec.Diag
{
	/// <summary>
	/// Stand-in for N3.EMK's main clinical diagnosis with its complications and accompanying diagnoses.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class ClinicMainDiagnosis : Diagnosis
	{
		[System.Runtime.Serialization.DataMember] public Diagnosis[] Complications { get; set; }
	}
}
