// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(CreateMemoRecordAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action CreateMemoRecordAction.</summary>
	public class CreateMemoRecordAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(CreateMemoRecordAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(CreateMemoRecordAction));

		/// <summary>
		/// Writes a doctor's memo (EVENT_MEMO_RECORD, whose author and time its Initialize sets) on the chosen
		/// patient's case and opens it in the workspace's memo form (EventMemoRecordForm), which stores it.
		/// </summary>
		public override void Action()
		{
			AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = SelectedEvent;
			if (ambulanceEvent == null)
				return;
			var memo = (AKUZ.Entities.EVENT_MEMO_RECORD)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.EVENT_MEMO_RECORD._Entity, true);
			memo.EventBase = ambulanceEvent.GetTheSame<AKUZ.Entities.EVENT_BASE>(memo.Apartment);
			PriteTra.Processes.UI.OpenFormProcess.Run(memo, true, Context);
		}
	}
}
