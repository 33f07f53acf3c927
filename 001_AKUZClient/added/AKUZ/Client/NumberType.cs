namespace AKUZ.Client
{
	/// <summary>
	/// How DESTINATION.NumberMake is read (DESTINATION.NumberType). The codes are the ones the entity gives: the Signa
	/// text says "в течение N дней" for 1 and "всего N" for any other value.
	/// </summary>
	public enum NumberType
	{
		/// <summary>NumberMake is the total number of intakes ("всего N").</summary>
		Value = 0,

		/// <summary>NumberMake is the number of days ("в течение N дней").</summary>
		Duration = 1
	}
}
