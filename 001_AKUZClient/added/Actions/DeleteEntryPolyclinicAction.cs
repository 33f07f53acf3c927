// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(DeleteEntryPolyclinicAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action DeleteEntryPolyclinicAction.</summary>
	public class DeleteEntryPolyclinicAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(DeleteEntryPolyclinicAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(DeleteEntryPolyclinicAction));

		/// <summary>
		/// Takes the chosen entry out of the queue: asks the reason and deletes the entry through the server's
		/// delete process, as a case's entry is deleted (IncludeEventForm.DeleteEntry).
		/// </summary>
		public override void Action()
		{
			var entry = SelectedObject as AKUZ.Entities.ENTRY_BASE;
			if (entry == null)
				return;
			var deleteForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
			if (deleteForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry.GetTheSame<AKUZ.Entities.ENTRY_BASE>(null), true, 1, null, deleteForm.ReasonTextBox.Text, deleteForm.TypeDeleteReason).Run();
		}
	}
}
