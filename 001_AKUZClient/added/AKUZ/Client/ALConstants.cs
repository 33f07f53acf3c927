// Added (no file declares it): the role constant that OpenRepeatedExaminationDataFormAction compares the user's role
// (gr.qom) with; LV is the treating doctor ("лечащий врач"), as Roles.ihi in the other actions.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Roles of the user that the actions compare with.
	/// </summary>
	public static class ALConstants
	{
		/// <summary>
		/// The treating doctor.
		/// </summary>
		public const Roles LV = Roles.ihi;
	}
}
