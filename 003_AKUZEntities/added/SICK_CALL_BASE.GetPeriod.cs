using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// The unit of the called-for patient's age as text (001's SickCallModule puts it after the age count of a call).
	/// </summary>
	public partial class SICK_CALL_BASE
	{
		/// <summary>
		/// The name the Age choice list gives the age unit code (1 years, 2 months, 3 weeks, 4 days); null when the list
		/// names no such code.
		/// </summary>
		public static string GetPeriod(int age)
		{
			var choice = BaseObject.GetAttributeDescription(_Entity, sichAge, false) as IChoiceAttributeDescription;
			if (choice == null || !choice.ContainsIndex(age))
				return null;
			return choice.GetItemString(age);
		}
	}
}
