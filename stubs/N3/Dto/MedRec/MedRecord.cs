using System;

namespace N3.EMK.Dto.MedRec
{
	/// <summary>
	/// Stand-in for N3.EMK's medical record of a case (diagnosis, referral ...), the base of the records.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public abstract class MedRecord
	{
	}
}
