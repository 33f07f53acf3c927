using System;
using N3.EMK.Dto;
using N3.EMK.Dto.MedRec;

namespace N3.EMK.Dto.MedRec.MedDoc
{
	/// <summary>
	/// Stand-in for N3.EMK's sick-leave certificate record: its data and its author; only the members NetricaExchangeHandler fills.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class SickList : MedRecord
	{
		[System.Runtime.Serialization.DataMember] public SickListInfo SickListInfo { get; set; }

		[System.Runtime.Serialization.DataMember] public MedicalStaff Author { get; set; }
	}
}
