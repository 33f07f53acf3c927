// Added (no file declares it): the group name that the appointment actions (Open...AppointmentDataFormAction) share.
namespace AKUZ.Client
{
	/// <summary>
	/// Group names shared by several actions.
	/// </summary>
	public static class ActionGroupNames
	{
		/// <summary>
		/// The group of the appointment actions (treatment, vaccination, recipe, medical document).
		/// </summary>
		public const string VPCategory = "Назначения"; // ours: no file gives the value
	}
}
