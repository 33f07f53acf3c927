// Added (no file declares it): the priority ApplyHospitalStandartForm gives the referrals of a treatment template
// and AppointmentSelectorForm an emergency referral (PRESCRIPTION_RECORD.Priority).
namespace AKUZ.Client
{
	/// <summary>Codes of PRESCRIPTION_RECORD.Priority (PRESCRIPTION_RECORD._Priority: 1, 2).</summary>
	public enum PriorityType
	{
		/// <summary>Planned: 2 (EventRouteToDiagnosticsForm writes 2 with the comment "плановая").</summary>
		План = 2,

		/// <summary>
		/// Emergency: 1, the other code of _Priority (ROUTE_TO_DIAGNOSTICS.GetStyle colours only priority 1; AppointmentSelectorForm.6
		/// named it RoutePriorityTypes.EMERGENCY).
		/// </summary>
		Экстренный = 1,
	}
}
