using System;

namespace N3.EMK.Dto.MedRec.MedDoc
{
	/// <summary>
	/// Stand-in for N3.EMK's sick-leave certificate data: number and period; only the members NetricaExchangeHandler fills.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class SickListInfo
	{
		[System.Runtime.Serialization.DataMember] public string Number { get; set; }

		[System.Runtime.Serialization.DataMember] public DateTime DateStart { get; set; }

		[System.Runtime.Serialization.DataMember] public DateTime DateEnd { get; set; }
	}
}
