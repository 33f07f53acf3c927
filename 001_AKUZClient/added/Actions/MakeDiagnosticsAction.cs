// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(MakeDiagnosticsAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>The ARM action MakeDiagnosticsAction.</summary>
	public class MakeDiagnosticsAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(MakeDiagnosticsAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(MakeDiagnosticsAction));

		/// <summary>
		/// Performs the selected route to diagnostics: a result of the route's research (of the research's own type)
		/// for the route's case by the workspace's post, joined to the route both ways as its result, filled in the
		/// result's form (DiagnosticsClientModule); the route is stored with it when the form gives it back.
		/// </summary>
		public override void Action()
		{
			ROUTE_TO_DIAGNOSTICS route = SelectedObject as ROUTE_TO_DIAGNOSTICS;
			if (route == null)
				return;
			var routeClone = (ROUTE_TO_DIAGNOSTICS)route.Clone();
			RESEARCH research = routeClone.Research;
			var result = (DIAGNOSTICS_RESULTS)(research?.ResearchType == null
				? routeClone.Apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, true)
				: routeClone.Apartment.GetInstance(research.ResearchType.EntityID.Value, true));
			result.AmbulanceCard = routeClone.AmbulanceCard;
			result.AmbulanceEvent = routeClone.AmbulanceEvent;
			result.Research = research;
			result.Post = ArmPost;
			result.Division = ArmPost?.Division;
			result.PostingDate.Value = ArmDateTime.Date;
			MEDICAL_RECORD.LinkEntryWithMedicalRecord(null, result, routeClone);
			if (OpenFormProcess.Run(result, true, Context, Pattern) != null)
				MergeSaveRefresh(route, routeClone);
		}
	}
}
