using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The step of the sick call's attribute CalcAge: the caller's age as text (the server's CSRD16Holder reads it by
	/// that name for "ageText"; SickCallAcceptForm / SickCallStatusForm show it).
	/// </summary>
	public partial class SICK_CALL_BASE
	{
		public const string aCalcAge = "CalcAge";
		public static readonly StepString siaCalcAge = new StepString(aCalcAge);
	}
}
