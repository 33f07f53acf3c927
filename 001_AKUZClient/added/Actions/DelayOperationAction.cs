// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(DelayOperationAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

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
		/// in its form, as the route's form does (RouteToOperationFormNew's HoldOperation_Click); the route is stored with
		/// it when the form gives it back.
		/// </summary>
		public override void Action()
		{
			ROUTE_TO_OPERATION route = SelectedRouteToOperation;
			if (route == null)
				return;
			var routeClone = (ROUTE_TO_OPERATION)route.Clone();
			var hold = (HOLD_OPERATION)BaseObject.GetInstance(HOLD_OPERATION._Entity, true);
			hold.AmbulanceEvent = routeClone.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(hold.Apartment);
			var relation = (MEDICAL_RECORD_RELATIONSHIP)routeClone.Relationships.AddNewChild();
			relation.MedicalRecordLink = hold;
			relation.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;
			var holdRelation = (MEDICAL_RECORD_RELATIONSHIP)hold.Relationships.AddNewChild();
			holdRelation.MedicalRecordLink = routeClone;
			holdRelation.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;
			hold = OpenFormProcess.Run(hold, true, "HoldOperation", Pattern,
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords)) as HOLD_OPERATION;
			if (hold != null)
			{
				route.MergeFrom(routeClone, MergeOverwriteMode.Overwrite);
				route.AmbulanceEvent.AmbulanceRecords.Add(hold);
				ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
				Pattern.RefreshPattern();
			}
		}
	}
}
