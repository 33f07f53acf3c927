using System;

namespace N3.EMK.Dto.Case
{
	/// <summary>
	/// Stand-in for N3.EMK's inpatient case; the AKUZ handler names it only (its maker is not in the tree).
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class CaseStat : CaseBase
	{
	}
}
