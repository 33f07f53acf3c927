using System;
using N3.EMK.Dto;
using N3.EMK.Dto.MedRec;

namespace N3.EMK.Dto.MedRec.MedDoc
{
	/// <summary>
	/// Stand-in for N3.EMK's referral record: date, header, source and target organizations (OID), data, author, head of department.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class Referral : MedRecord
	{
		[System.Runtime.Serialization.DataMember] public DateTime CreationDate { get; set; }

		[System.Runtime.Serialization.DataMember] public string Header { get; set; }

		[System.Runtime.Serialization.DataMember] public string IdSourceLpu { get; set; }

		[System.Runtime.Serialization.DataMember] public string IdTargetLpu { get; set; }

		[System.Runtime.Serialization.DataMember] public ReferralInfo ReferralInfo { get; set; }

		[System.Runtime.Serialization.DataMember] public MedicalStaff Author { get; set; }

		[System.Runtime.Serialization.DataMember] public MedicalStaff DepartmentHead { get; set; }
	}
}
