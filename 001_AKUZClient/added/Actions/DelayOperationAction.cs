// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(DelayOperationAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>The ARM action DelayOperationAction.</summary>
	public class DelayOperationAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(DelayOperationAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(DelayOperationAction));

		/// <summary>
		/// Puts the selected operation off: a hold of the operation (HOLD_OPERATION) joined to the route both ways, filled
		/// in its form, as the route's form does (RouteToOperationFormNew.AddHold, of its HoldOperation_Click); the route
		/// is stored with it when the form gives it back.
		/// </summary>
		public override void Action()
		{
			ROUTE_TO_OPERATION route = SelectedRouteToOperation;
			if (route == null)
				return;
			if (RouteToOperationFormNew.AddHold(route, Pattern))
			{
				ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
				Pattern.RefreshPattern();
			}
		}
	}
}
