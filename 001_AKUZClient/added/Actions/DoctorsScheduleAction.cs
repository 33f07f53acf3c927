// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(DoctorsScheduleAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action DoctorsScheduleAction.</summary>
	public class DoctorsScheduleAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(DoctorsScheduleAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(DoctorsScheduleAction));

		/// <summary>
		/// Opens the doctors' schedule (OpenDoRegistryForm, the doctor module's «Расписание врачей» with the context).
		/// </summary>
		public override void Action()
		{
			var process = new VCLib.Common.Process("OpenDoRegistryForm");
			process.SetParameterValue("Context", Context);
			process.Run();
		}
	}
}
