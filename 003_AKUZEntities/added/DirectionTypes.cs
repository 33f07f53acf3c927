// Added (no file declares it): the kind of a referral to a doctor (ROUTE_TO_DOCTOR_INSPECTION.RouteType) that
// DoctorInspectCardFormNew.8 tells apart when it makes the entry of a referral, and the server's visit HTML
// (BrowserHtmlVisualizerHandler.11, which named it RouteType: pointed here, one name) marks as a teleconsultation.
namespace AKUZ.Entities
{
	/// <summary>Codes of ROUTE_TO_DOCTOR_INSPECTION.RouteType.</summary>
	public enum DirectionTypes
	{
		/// <summary>
		/// A teleconsultation: 1 (RouteToDoctorInspectionForm's RouteTypeTelemedicine = 1, AppointmentSelectorForm.8
		/// "1 - телеконсультация", PolyclinicAppointmentsListForm labels RouteType 1 "Телеконсультация").
		/// </summary>
		Teleconsultation = 1,

		/// <summary>
		/// An ordinary referral, not a teleconsultation (AppointmentSelectorForm.6 makes a new referral so,
		/// AppointmentSelectorExtensionForm falls back to it). Value ours: the tree tests only RouteType 1.
		/// </summary>
		Common = 0,
	}
}
