using System;
using PriteTra.Expression;

namespace OBSC.Entities.Expression
{
	/// <summary>
	/// A pause in a prescription plan.
	/// </summary>
	[Serializable]
	public class DestinationIntermission : DestinationInterval
	{
		public DestinationIntermission(LexemList arguments)
			: base(arguments)
		{
		}
	}
}
