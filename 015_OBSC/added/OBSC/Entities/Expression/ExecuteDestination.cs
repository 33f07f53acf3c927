using System;
using PriteTra.Expression;

namespace OBSC.Entities.Expression
{
	/// <summary>
	/// Carry out the plan's actions for an interval.
	/// </summary>
	[Serializable]
	public class ExecuteDestination : DestinationInterval
	{
		public ExecuteDestination(LexemList arguments)
			: base(arguments)
		{
		}
	}
}
