using System;

namespace N3.EMK.Dto.MedRec.MedDoc
{
	/// <summary>
	/// Stand-in for N3.EMK's referral data: reason, id in the sending system, type, date, hospitalization order, MKB code.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class ReferralInfo
	{
		[System.Runtime.Serialization.DataMember] public string Reason { get; set; }

		[System.Runtime.Serialization.DataMember] public string IdReferralMis { get; set; }

		[System.Runtime.Serialization.DataMember] public byte IdReferralType { get; set; }

		[System.Runtime.Serialization.DataMember] public DateTime IssuedDateTime { get; set; }

		[System.Runtime.Serialization.DataMember] public byte HospitalizationOrder { get; set; }

		[System.Runtime.Serialization.DataMember] public string MkbCode { get; set; }
	}
}
