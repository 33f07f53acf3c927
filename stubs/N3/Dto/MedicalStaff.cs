using System;

namespace N3.EMK.Dto
{
	/// <summary>
	/// Stand-in for N3.EMK's medical worker: organization (OID), speciality and position codes, person.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class MedicalStaff
	{
		[System.Runtime.Serialization.DataMember] public string IdLpu { get; set; }

		[System.Runtime.Serialization.DataMember] public ushort IdSpeciality { get; set; }

		[System.Runtime.Serialization.DataMember] public ushort IdPosition { get; set; }

		[System.Runtime.Serialization.DataMember] public PersonWithIdentity Person { get; set; }
	}
}
