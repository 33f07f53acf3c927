// Added (no file of 001 declares it): MKBTreeListControl, the list window AKUZClientCommandUIHandler opens for
// COMMAND_OPEN_LIST of AKUZ.MKB (the ICD-10 codes), written as the shipped tree lists (LpuTreeListControl).
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The codes of MKB as a tree (a code's parent is MKB.ParentID; the top codes have none), sorted by code: choosing a
	/// node lists its direct children (the root "Все": the top codes). The choice of levels is hidden, as in
	/// LpuTreeListControl.
	/// </summary>
	public class MKBTreeListControl : VCLibTreeListControl
	{
		public MKBTreeListControl(string entityName, bool modal)
			: base(entityName, modal)
		{
			AddLexemToOrderBy(MKB.siaMCBCode, false);
		}

		public override void Initialize()
		{
			base.Initialize();
			TopPanel.Visible = false;
		}

		protected override void SetupDescriptions(string entityName)
		{
			Description = BaseObject.GetObjectDescription(MKB._Entity);
			LeafDescription = BaseObject.GetObjectDescription(entityName);
		}

		protected override Step GetParentStep()
		{
			return MKB.sipParentID;
		}

		protected override Criteria GetFilterForChildEntity(NodeTag tag, Criteria innerCondition)
		{
			if (tag == null || tag.Data == null)
				innerCondition.Add(new Criterion(MKB.sipParentID, null));
			else
				innerCondition.Add(new Criterion(new Path(MKB.sipParentID), new BaseObjectOperand(tag.Data)));
			return innerCondition;
		}
	}
}
