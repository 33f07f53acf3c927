namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the result of care (register field RSLT, classifier V009) that the builders write.
	/// </summary>
	public static class RSLT
	{
		/// <summary>Dynamic observation without change (code 304), as the diagnostics builders write it.</summary>
		public const int DynamicObservation = 304;
	}
}
