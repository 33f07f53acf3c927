using AKUZ.Entities;

// Added (issue 7): a route of an ambulance event with its outcome, the row of the route reports of
// AppointmentFormNew and EventHtmlReportGenerator; no file declares it. Written from those callers: the route
// (a ROUTE_TO_DIAGNOSTICS, read also as ROUTE_TO_DOCTOR_INSPECTION) and the record linked to it as its result
// (DIAGNOSTICS_RESULTS or CANCEL_DIAGNOSTICS, through MEDICAL_RECORD_RELATIONSHIP.MedicalRecordLink), either null.
namespace AKUZ.Client
{
	/// <summary>A route and its result record (null while the route has none).</summary>
	public class RouteObject
	{
		public ROUTE_RECORD Route { get; set; }

		public MEDICAL_RECORD Result { get; set; }
	}
}
