namespace AKUZ.Entities
{
	/// <summary>
	/// The units of a call's age (SICK_CALL_BASE.Age, the count in AgeText): ErWebServiceManager.13 writes 1, 2 and 3
	/// for years, months and weeks in the same computation, and a newborn's call gets 4 (days).
	/// </summary>
	public enum AgeType
	{
		In_Years = 1,
		In_Months = 2,
		In_Weeks = 3,
		In_Days = 4
	}
}
