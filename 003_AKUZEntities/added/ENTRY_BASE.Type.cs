using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The calculated Type of an entry: the index of its object description (which kind of entry it is: ENTRY_PRE,
	/// REMOTE_ENTRY, ENTRY_TO_MEDSERVICE ...), as EVENT_BASE has it; in a query it is the type column (the server's
	/// registry filters and returns entries by it).
	/// </summary>
	public partial class ENTRY_BASE
	{
		public const string aType = "Type";

		public static readonly StepString siaType = new StepString(aType);

		/// <summary>
		/// The calculated Type (not a Field property, so that the attribute stays calculated; RegistrationLogic reads
		/// eb.Type.Value).
		/// </summary>
		public int? Type => (int?)GetAttribute(siaType);

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			switch (of.Description.Name)
			{
				case aType:
					of.Value = Description.Index;
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}
	}
}
