namespace AKUZ.Server
{
	/// <summary>
	/// The result of booking one ticket of a remote direction: the code that the process "RegistrationEntry" answers per
	/// ticket (RegistrationEntryHolder.10 starts every ticket at 0 and puts 1..5 for the errors it finds).
	/// </summary>
	internal enum REGISTRATION_RESULT
	{
		/// <summary>Booked (0).</summary>
		OK = 0
	}
}
