// Added (no file declares it): the status AdultClinicalExaminationClientModule lists the entries to a dispensary
// examination by (CLINIC_EXAMINATION_ITEM.Status).
namespace AKUZ.Client
{
	/// <summary>Codes of CLINIC_EXAMINATION_ITEM.Status (CLINIC_EXAMINATION_ITEM._Status: 0..6, 51).</summary>
	public enum StatusEnum
	{
		/// <summary>
		/// Expected (not begun yet): 0, the status a new item starts with (CLINIC_EXAMINATION_ITEM.Initialize) and the only
		/// code _Status leaves unnamed (1 in progress, 2 finished, 3 result opened, 4 under review, 5 refused, 6 protocol opened,
		/// 51 opened to the patient).
		/// </summary>
		Expected = 0,
	}
}
