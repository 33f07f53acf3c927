namespace ws.mis.hospital
{
	/// <summary>
	/// The kinds of a hospital's active call (HOSPITALISATION_ACTIVE_CALL.ActiveCallType) that the server's active call
	/// run (ServerOperationsProcessHandler) tells apart.
	/// </summary>
	public enum ActiveCallType
	{
		/// <summary>A discharge: the discharge epicrisis makes its active call with 2 (HospitalSummaryEpicrisForm.3).</summary>
		Extraction = AKUZ.Entities.HOSPITALISATION_ACTIVE_CALL._ActiveCallType._2,
		/// <summary>A refusal. Value ours: the tree gives none.</summary>
		Refusal = 5,
		/// <summary>A refusal of hospitalisation. Value ours: the tree gives none.</summary>
		RefusalHospitalisation = 6,
		/// <summary>The OZP RDOD call. Value ours: the tree gives none.</summary>
		OzpRdod = 7,
		/// <summary>An examination of hospital care (the patient's attachment of that profile is looked up). Value ours:
		/// the tree gives none.</summary>
		OsmotrStatsPomosh = 8
	}
}
