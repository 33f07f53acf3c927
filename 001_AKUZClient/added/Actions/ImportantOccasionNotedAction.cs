// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(ImportantOccasionNotedAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>The ARM action ImportantOccasionNotedAction.</summary>
	public class ImportantOccasionNotedAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(ImportantOccasionNotedAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(ImportantOccasionNotedAction));

		/// <summary>
		/// Marks the selected important occasion as read by the workspace's post (a link to the post), as the mark
		/// button in the list does (DistrictEventsPattern.SetNoted).
		/// </summary>
		public override void Action()
		{
			var occasion = Pattern?.SelectedObject as IMPORTANT_OCCASIONS;
			var post = ArmPost;
			if (occasion == null || occasion.WasReadedByPost(post, true))
				return;
			var link = (IMPORTANT_OCCASIONS_LINK_POST)occasion.ImportantOccasionsLinkPosts.AddNewChild();
			link.Post = post;
			ArmExtension.ArmSave(occasion, ArmExtension.ArmSaveMode.Merge);
			Pattern.RefreshPattern();
		}
	}
}
