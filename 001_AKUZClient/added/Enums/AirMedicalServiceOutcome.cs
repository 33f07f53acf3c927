// Added (no file declares it): the outcomes of an air ambulance's on-site visit (AIR_MEDICAL_SERVICE_ONSITE_VISIT.
// VisitOutcome) that AirMedicalServiceOnsiteVisitForm switches on (int constants: case labels of ChoiceField.Value).
namespace AKUZ.Client
{
	/// <summary>
	/// Codes of AIR_MEDICAL_SERVICE_ONSITE_VISIT.VisitOutcome (_VisitOutcome: 0..5). 2, 4 and 5 are read off the
	/// entity's InternalValidate (2 asks the hospitalisation clinic, 4 the evacuation clinic, 5 the time of death).
	/// </summary>
	public static class AirMedicalServiceOutcome
	{
		/// <summary>Discharged (the form does nothing more). Value ours: the tree gives none (one of the free codes 0, 1, 3).</summary>
		public const int Выписан = 0;

		/// <summary>Hospitalised: 2.</summary>
		public const int Госпитализирован = 2;

		/// <summary>Evacuated: 4.</summary>
		public const int Эвакуация = 4;

		/// <summary>Died: 5.</summary>
		public const int Умер = 5;
	}
}
