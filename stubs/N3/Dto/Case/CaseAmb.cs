using System;
using N3.EMK.Dto.Step;

namespace N3.EMK.Dto.Case
{
	/// <summary>
	/// Stand-in for N3.EMK's outpatient case: its steps (visits), purpose, result, activity.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class CaseAmb : CaseBase
	{
		[System.Runtime.Serialization.DataMember] public StepAmb[] Steps { get; set; }

		[System.Runtime.Serialization.DataMember] public byte? IdCasePurpose { get; set; }

		[System.Runtime.Serialization.DataMember] public byte? IdAmbResult { get; set; }

		[System.Runtime.Serialization.DataMember] public bool IsActive { get; set; }
	}
}
