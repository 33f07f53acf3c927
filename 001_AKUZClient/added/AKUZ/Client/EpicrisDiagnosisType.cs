namespace AKUZ.Client
{
	/// <summary>
	/// The kind of a diagnosis of a hospital summary epicrisis (EPICRIS_DIAGNOSIS.DiagnosisType). The codes are the
	/// ones the tree gives: HospitalSummaryEpicrisForm_ takes 0 as the main diagnosis and adds 1 from the list of
	/// complications (DiagOslListView) and 2 from the list of accompanying diseases (DiagSopListView), as
	/// EpicrisisSelectorForm does.
	/// </summary>
	public enum EpicrisDiagnosisType
	{
		/// <summary>The main diagnosis.</summary>
		ManinDiagnosis = 0,

		/// <summary>A complication.</summary>
		ComplicationDiagnosis = 1,

		/// <summary>An accompanying disease.</summary>
		AccompanyingDiagnosis = 2
	}
}
