// Added (no file declares it): the kind of aid of a referral (AidType) that AppointmentSelectorForm.6 gives a new
// referral to a doctor.
namespace AKUZ.Client
{
	/// <summary>Codes of a referral's AidType.</summary>
	public enum MedicalAidTypes
	{
		/// <summary>
		/// The main kind: 0 (DIRECTION writes AidType 0 "ОСНОВНАЯ"; RoutePlanViewMiniForm offers the planned days for 0).
		/// </summary>
		FIRST = 0,
	}
}
