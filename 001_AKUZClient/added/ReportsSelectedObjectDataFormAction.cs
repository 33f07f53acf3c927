using System.ComponentModel;
using System.Drawing;

// Added: the data-form action that opens the reports of the form's object (CreateArmDataForm adds it to
// the forms' groups; ReportsMovementDivisionCardDataFormAction is the same action for the movement card, with its own
// name and icon); no file declares it. As the other actions, it is described by its static Name, GroupName and Icon.
namespace AKUZ.Client
{
	/// <summary>Reports of the object of the data form.</summary>
	[DisplayName("Отчёты")]
	[Category("Отчёты")]
	public class ReportsSelectedObjectDataFormAction : DataFormAction
	{
		/// <summary>The action's name (the class's DisplayName).</summary>
		public static string Name { get; } = GetFromType(typeof(ReportsSelectedObjectDataFormAction));

		/// <summary>The action's group (the class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(ReportsSelectedObjectDataFormAction));

		/// <summary>The action's icon.</summary>
		public static Image Icon => Properties.Resources.GroupReports;
	}
}
