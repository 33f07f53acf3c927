namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of a worker's absence (WORKER_HOLIDAY.HolidayType, codes 0..9) that the federal booking service names.
	/// </summary>
	internal enum HolidayType
	{
		/// <summary>
		/// A sick leave: a resource on it is still offered (ErWebServiceManager.4 drops a day only for the other
		/// absences). Value ours: the tree gives none (0 is the forms' plain absence, 2 the organisation's holiday,
		/// 3 the division's working day; 1 is named nowhere).
		/// </summary>
		Disease = 1
	}
}
