using AKUZ.Entities;

// Added: a route of an ambulance event with its outcome, the row of the route reports of
// AppointmentFormNew and EventHtmlReportGenerator; no file declares it. Written from those callers: the route
// (a ROUTE_TO_DIAGNOSTICS, read also as ROUTE_TO_DOCTOR_INSPECTION) and the record linked to it as its result
// (DIAGNOSTICS_RESULTS or CANCEL_DIAGNOSTICS, through MEDICAL_RECORD_RELATIONSHIP.MedicalRecordLink), either null.
namespace AKUZ.Client
{
	/// <summary>A route and its result record (null while the route has none).</summary>
	public class RouteObject
	{
		/// <summary>The route: a ROUTE_RECORD, or a hospital prescription's execution (DESTINATION_EXECUTE_ELEMENT, as
		/// EventHtmlReportGenerator reads it).</summary>
		public AKUZDataObject Route { get; set; }

		public MEDICAL_RECORD Result { get; set; }
	}
}
