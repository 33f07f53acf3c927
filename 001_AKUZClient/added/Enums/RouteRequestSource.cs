// Added (no file declares it): the source of a referral to a doctor (ROUTE_TO_DOCTOR_INSPECTION.RequestSource) that
// AppointmentSelectorForm.6 gives a new referral.
namespace AKUZ.Client
{
	/// <summary>Codes of ROUTE_TO_DOCTOR_INSPECTION.RequestSource.</summary>
	public enum RouteRequestSource
	{
		/// <summary>
		/// Made by the clinic that pays for the care, the ordinary source: 0 (RouteToDoctorInspectionForm's
		/// RequestSourceCommon = 0; 1 is a teleconsultation's).
		/// </summary>
		FinancialLpu = 0,
	}
}
