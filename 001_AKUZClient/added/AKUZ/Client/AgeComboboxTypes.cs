namespace AKUZ.Client
{
	/// <summary>
	/// The units of the age of EMERGENCY_AMBULANCE (AgeType): values as EMERGENCY_AMBULANCE reads them (0 years, the
	/// default of Initialize; 1 months, 2 weeks, 3 days in InternalValidate).
	/// </summary>
	public static class AgeComboboxTypes
	{
		public const int Year = 0;
		public const int Month = 1;
		public const int Week = 2;
		public const int Day = 3;
	}
}
