// Added (no file declares it): the reason ApplyHospitalStandartForm gives the cancel records of a treatment template's
// consultation referrals (CANCEL_ROUTE.WaivesReason).
namespace AKUZ.Client
{
	/// <summary>Codes of CANCEL_ROUTE.WaivesReason (CANCEL_ROUTE._WaivesReason: 0..4).</summary>
	public enum WaivesReason
	{
		/// <summary>
		/// Any other reason, the reason text in CancelReason: 0, the code the twin cancellations of a template's routes
		/// write (ListStandardForm for CANCEL_ROUTE and CANCEL_DIAGNOSTICS, the server's ExtraOperationsHandler).
		/// </summary>
		Другое = 0,
	}
}
