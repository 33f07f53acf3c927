namespace AKUZ.Client
{
	/// <summary>
	/// The kinds of research of a medical service (MEDICAL_SERVICE.ResearchKind). Values from the tree: 0 the instrumental
	/// (paraclinical) research (CdaSectionMedicalReportLinkdocsForm maps 0 to "paraclinical result", 1 to "laboratory result";
	/// the diagnostics patterns list ROUTE_TO_DIAGNOSTICS with kind 0), 3 a service done on a physiotherapy device
	/// (PhysicalTherapyServicePattern makes the same active-device query over the device's service links with kind 3).
	/// </summary>
	public enum ResearchKind
	{
		/// <summary>Instrumental (paraclinical) research.</summary>
		Instrumental = 0,

		/// <summary>A service done on a (physiotherapy) device.</summary>
		rkDevice = 3,
	}
}
