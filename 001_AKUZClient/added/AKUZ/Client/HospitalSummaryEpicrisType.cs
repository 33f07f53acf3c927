namespace AKUZ.Client
{
	/// <summary>
	/// The kinds of hospital summary epicrisis (HOSPITAL_SUMMARY_EPICRIS.EpicrisisType). The codes are the ones the
	/// tree gives: HospitalSummaryEpicrisForm_ picks the document template by 0 discharge, 1 transfer ("Conversion"),
	/// 2 stage, 3 preoperative, 4 death; SurgicalOperationFormNew writes 5 for the epicrisis it makes for an operation
	/// and 3 for the preoperative one.
	/// </summary>
	public enum HospitalSummaryEpicrisType
	{
		/// <summary>Discharge epicrisis.</summary>
		ClinicalEpicrisis = 0,

		/// <summary>Transfer epicrisis.</summary>
		TransferEpicrisis = 1,

		/// <summary>Stage epicrisis.</summary>
		StageEpicrisis = 2,

		/// <summary>Preoperative epicrisis.</summary>
		PreoperativeEpicrisis = 3,

		/// <summary>Post-mortem epicrisis.</summary>
		MortemEpicrisis = 4,

		/// <summary>Operation protocol (the epicrisis of a surgical operation).</summary>
		SurgicalEpicrisis = 5
	}
}
