using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped USERS: the step that its callers put into paths after a link to a user
	/// (new Path(USER_CONFIG.sipUserID, USERS.StepWithAlias, USERS.sipPost, ...)).
	/// </summary>
	public partial class USERS
	{
		/// <summary>
		/// The linked user taken as an AKUZ user (StepAs USERS), so that the path goes on with the members of
		/// USERS (its post) whatever entity the link names.
		/// </summary>
		public static readonly StepAs StepWithAlias = new StepAs(_Entity);
	}
}
