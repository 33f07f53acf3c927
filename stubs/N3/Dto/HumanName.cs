using System;

namespace N3.EMK.Dto
{
	/// <summary>
	/// Stand-in for N3.EMK's person name: family, given and middle name.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class HumanName
	{
		[System.Runtime.Serialization.DataMember] public string FamilyName { get; set; }

		[System.Runtime.Serialization.DataMember] public string GivenName { get; set; }

		[System.Runtime.Serialization.DataMember] public string MiddleName { get; set; }
	}
}
