using System;

namespace N3.EMK.Dto
{
	/// <summary>
	/// Stand-in for N3.EMK's person: its id in the sending system and its name.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class PersonWithIdentity
	{
		[System.Runtime.Serialization.DataMember] public string IdPersonMis { get; set; }

		[System.Runtime.Serialization.DataMember] public HumanName HumanName { get; set; }
	}
}
