using System;

namespace N3.EMK.Dto
{
	/// <summary>
	/// Stand-in for N3.EMK's participant of a case (author, authenticator): role code and worker.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class Participant
	{
		[System.Runtime.Serialization.DataMember] public byte IdRole { get; set; }

		[System.Runtime.Serialization.DataMember] public MedicalStaff Doctor { get; set; }
	}
}
