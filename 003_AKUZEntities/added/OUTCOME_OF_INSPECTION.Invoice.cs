using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The date of the next visit set at the outcome of an inspection, which the examination builders fetch.
	/// </summary>
	public partial class OUTCOME_OF_INSPECTION
	{
		public const string aNext = "Next";

		public DateTimeField Next
		{
			get { return (DateTimeField)this.Fields[aNext]; }
		}

		public static readonly StepString siaNext = new StepString(aNext);
	}
}
