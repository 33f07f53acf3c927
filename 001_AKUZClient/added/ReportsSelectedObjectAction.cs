using System.ComponentModel;
using System.Drawing;

// Added: the ARM action that opens the reports of the selected object (HospitalArmCreator adds it to the
// actions group; ReportsEmergenceEventAction is the same action for the emergency event, with its own name and
// icon); no file declares it. As the other actions, it is described by its static Name, GroupName and Icon.
namespace AKUZ.Client
{
	/// <summary>Reports of the object selected in the ARM.</summary>
	[DisplayName("Отчёты")]
	[Category("Отчёты")]
	public class ReportsSelectedObjectAction : MainAction
	{
		/// <summary>The action's name (the class's DisplayName).</summary>
		public static string Name { get; } = GetFromType(typeof(ReportsSelectedObjectAction));

		/// <summary>The action's group (the class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(ReportsSelectedObjectAction));

		/// <summary>The action's icon.</summary>
		public static Image Icon => Properties.Resources.GroupReports;
	}
}
