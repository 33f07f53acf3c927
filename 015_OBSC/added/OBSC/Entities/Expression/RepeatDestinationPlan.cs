using System;
using PriteTra.Expression;

namespace OBSC.Entities.Expression
{
	/// <summary>
	/// Repeat the plan's actions every interval.
	/// </summary>
	[Serializable]
	public class RepeatDestinationPlan : DestinationInterval
	{
		public RepeatDestinationPlan(LexemList arguments)
			: base(arguments)
		{
		}
	}
}
