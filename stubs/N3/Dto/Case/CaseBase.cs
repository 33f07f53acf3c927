/*
 * Declares the data contract for the values that outpatient and inpatient cases share. Every
 * property is a serialized data member. The KnownType attributes let a value typed as CaseBase
 * carry a CaseAmb or a CaseStat.
 */
using System;
using N3.EMK.Dto;
using N3.EMK.Dto.MedRec;

namespace N3.EMK.Dto.Case
{
	/// <summary>
	/// Stand-in for N3.EMK's case: the values common to outpatient and inpatient cases that the AKUZ handler fills.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	[System.Runtime.Serialization.KnownType(typeof(CaseAmb))]
	[System.Runtime.Serialization.KnownType(typeof(CaseStat))]
	public class CaseBase
	{
		[System.Runtime.Serialization.DataMember] public DateTime OpenDate { get; set; }

		[System.Runtime.Serialization.DataMember] public DateTime CloseDate { get; set; }

		[System.Runtime.Serialization.DataMember] public string HistoryNumber { get; set; }

		[System.Runtime.Serialization.DataMember] public string IdCaseMis { get; set; }

		[System.Runtime.Serialization.DataMember] public byte IdCaseAidType { get; set; }

		[System.Runtime.Serialization.DataMember] public byte IdPaymentType { get; set; }

		[System.Runtime.Serialization.DataMember] public byte Confidentiality { get; set; }

		[System.Runtime.Serialization.DataMember] public byte DoctorConfidentiality { get; set; }

		[System.Runtime.Serialization.DataMember] public byte CuratorConfidentiality { get; set; }

		[System.Runtime.Serialization.DataMember] public string IdLpu { get; set; }

		[System.Runtime.Serialization.DataMember] public byte IdCaseResult { get; set; }

		[System.Runtime.Serialization.DataMember] public string Comment { get; set; }

		[System.Runtime.Serialization.DataMember] public string IdPatientMis { get; set; }

		[System.Runtime.Serialization.DataMember] public byte IdCaseType { get; set; }

		[System.Runtime.Serialization.DataMember] public MedicalStaff DoctorInCharge { get; set; }

		[System.Runtime.Serialization.DataMember] public Participant Authenticator { get; set; }

		[System.Runtime.Serialization.DataMember] public Participant Author { get; set; }

		[System.Runtime.Serialization.DataMember] public Participant LegalAuthenticator { get; set; }

		[System.Runtime.Serialization.DataMember] public MedRecord[] MedRecords { get; set; }
	}
}
