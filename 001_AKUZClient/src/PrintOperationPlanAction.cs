using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that prints the operation plan. All of its members are static.
    /// </summary>
    public class PrintOperationPlanAction : MainAction
    {
        public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// Prints the division's operation plan of the day (the day chosen in the planning calendar, else the
		/// workspace's date) with the template the plan's form prints it with (DivisionDayOperationPlanForm).
		/// </summary>
		public override void Action()
		{
			DateTime day = (SelectedObject as DateTime? ?? (DateTime)GetArmAttribute("CurrentDate")).Date;
			Query query = new Query(DIVISION_DAY_OPERATION_PLAN._Entity);
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(DIVISION_DAY_OPERATION_PLAN.sipDivision), new BaseObjectOperand((DIVISION)GetArmAttribute("CurrentDivision"))));
			criteria.Add(new Criterion(new Path(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(day)));
			query.Condition = criteria;
			QueryResult plans = query.Run();
			if (plans.Count > 0)
				Utils.Print(plans[0], "DivisionDayOperationPlan");
		}
    }
}
