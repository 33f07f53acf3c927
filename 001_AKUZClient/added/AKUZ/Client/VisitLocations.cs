// Added (no file declares it): the places of a visit that OperatorClientModule writes into VISIT.VisitLocation.
namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the place of a visit (VISIT.VisitLocation, codes 1..5 of VISIT._VisitLocation) that OperatorClientModule
	/// writes. The tree gives 1 as the ordinary visit at the clinic (the default of a visit, DOCTOR_VISIT and
	/// DISPANSERISATION_PRESENCE, OtherInspectionForm's inspection), 3 and 4 as home visits (DoctorVisitsBuilder66 bills them
	/// as such) and 5 as a teleconsultation (AmbulanceMedicalExaminationForm); 2 is the one code left for the hospital.
	/// </summary>
	public static class VisitLocations
	{
		/// <summary>A visit at the clinic (code 1).</summary>
		public const int Policlinic = 1;

		/// <summary>A visit at the hospital (code 2, the code of the list no file gives another meaning).</summary>
		public const int Hospital = 2;
	}
}
