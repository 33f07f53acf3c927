namespace AKUZ.Entities
{
	/// <summary>
	/// Priorities of a prescription record (PRESCRIPTION_RECORD.Priority, choice _Priority 1 and 2): 2, the default of a
	/// new prescription and referral, is the planned one; 1 is the urgent one that ROUTE_TO_DIAGNOSTICS colours.
	/// </summary>
	public enum PresRecPriorities
	{
		PLAN = 2
	}
}
