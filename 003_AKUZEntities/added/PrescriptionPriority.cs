namespace AKUZ.Entities
{
	/// <summary>
	/// Priority of a prescription or route (PRESCRIPTION_RECORD.Priority): 1 urgent (ROUTE_TO_DIAGNOSTICS colours
	/// priority 1, the emergency forms set it); 2 planned is the default ("плановая").
	/// </summary>
	public enum PrescriptionPriority
	{
		URGENT = 1,
	}
}
