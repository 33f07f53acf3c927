using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The registration number of the drug, which the invoice builders fetch with the drug's other codes.
	/// </summary>
	public partial class LEK_PR
	{
		public const string aREGNUM = "REGNUM";

		public StringField REGNUM
		{
			get { return (StringField)this.Fields[aREGNUM]; }
		}

		public static readonly StepString siaREGNUM = new StepString(aREGNUM);
	}
}
