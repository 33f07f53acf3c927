using System;
using N3.EMK.Dto;
using N3.EMK.Dto.MedRec;

namespace N3.EMK.Dto.Step
{
	/// <summary>
	/// Stand-in for N3.EMK's step of an outpatient case (a visit): dates, payment, place and purpose codes, doctor, records.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class StepAmb
	{
		[System.Runtime.Serialization.DataMember] public DateTime DateStart { get; set; }

		[System.Runtime.Serialization.DataMember] public DateTime DateEnd { get; set; }

		[System.Runtime.Serialization.DataMember] public string Comment { get; set; }

		[System.Runtime.Serialization.DataMember] public string IdStepMis { get; set; }

		[System.Runtime.Serialization.DataMember] public byte IdPaymentType { get; set; }

		[System.Runtime.Serialization.DataMember] public byte IdVisitPlace { get; set; }

		[System.Runtime.Serialization.DataMember] public byte? IdVisitPurpose { get; set; }

		[System.Runtime.Serialization.DataMember] public MedicalStaff Doctor { get; set; }

		[System.Runtime.Serialization.DataMember] public MedRecord[] MedRecords { get; set; }
	}
}
