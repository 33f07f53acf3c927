using System;

namespace N3.EMK.Dto.MedRec.Diag
{
	/// <summary>
	/// Stand-in for N3.EMK's diagnosis data; the AKUZ makers of its values are not in the tree, so no member is named yet.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class DiagnosisInfo
	{
	}
}
