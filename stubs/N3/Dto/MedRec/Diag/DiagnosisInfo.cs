using System;

namespace N3.EMK.Dto.MedRec.Diag
{
	/// <summary>
	/// Stand-in for N3.EMK's diagnosis data; only the members NetricaExchangeHandler fills.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class DiagnosisInfo
	{
		/// <summary>The ICD-10 code.</summary>
		[System.Runtime.Serialization.DataMember] public string MkbCode { get; set; }
		/// <summary>When the diagnosis was made.</summary>
		[System.Runtime.Serialization.DataMember] public DateTime DiagnosedDate { get; set; }
		/// <summary>The kind of diagnosis (main, complication, accompanying) as N3 codes it.</summary>
		[System.Runtime.Serialization.DataMember] public byte IdDiagnosisType { get; set; }
		/// <summary>The diagnosis as text.</summary>
		[System.Runtime.Serialization.DataMember] public string Comment { get; set; }
	}
}
