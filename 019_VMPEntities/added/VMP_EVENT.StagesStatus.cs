using System.Collections.Generic;
using System.Linq;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace VMP.Entities
{
	/// <summary>
	/// The history of the case's statuses: the calculated child list StagesStatus.
	/// </summary>
	public partial class VMP_EVENT
	{
		/// <summary>
		/// Calculated list: the statuses (VMP_STAGE_STATUS) of all stages of the case, oldest first.
		/// </summary>
		public const string ccStagesStatus = "cStagesStatus";

		public static readonly StepString siccStagesStatus = new StepString(ccStagesStatus);

		/// <summary>
		/// The statuses of the stages loaded with the case (VmpEventStages and their VmpStageStatuss), ordered by
		/// their date.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Name == ccStagesStatus)
			{
				var statuses = new List<BaseObject>();
				foreach (BaseObject stage in (IEnumerable<BaseObject>)VmpEventStages)
				{
					var eventStage = stage as VMP_EVENT_STAGE;
					if (eventStage != null)
						statuses.AddRange((IEnumerable<BaseObject>)eventStage.VmpStageStatuss);
				}
				((ChildList)of).Load(statuses
					.OrderBy(s => s is VMP_STAGE_STATUS && !((VMP_STAGE_STATUS)s).Date.IsNull ? ((VMP_STAGE_STATUS)s).Date.Value : System.DateTime.MinValue)
					.ToList());
				return;
			}
			base.CalculateAttribute(of, step);
		}
	}
}
