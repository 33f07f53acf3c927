namespace AKUZ.Entities
{
	public partial class REGISTRATION
	{
		/// <summary>
		/// The profile of a new attachment made in the branch: children (ProfileCatalog.Children) in a branch marked as
		/// a children's one (BRANCH.Children, a bit of its settings), adults otherwise; adults when no branch is known.
		/// </summary>
		public static int GetProfileByBranch(BRANCH branch)
		{
			return branch != null && branch.Children ? ProfileCatalog.Children : ProfileCatalog.Adult;
		}
	}
}
