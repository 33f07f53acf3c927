using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The source of financing of high-tech care of a hospital case (VMP_FIN, "1" or "2" as the builders write it).
	/// </summary>
	public partial class MR_SCHET_SLUCH
	{
		public const string aVMP_FIN = "VMP_FIN";

		public StringField VMP_FIN
		{
			get { return (StringField)this.Fields[aVMP_FIN]; }
		}

		public static readonly StepString siaVMP_FIN = new StepString(aVMP_FIN);
	}
}
