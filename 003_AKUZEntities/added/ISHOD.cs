namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the outcome of a disease (register field ISHOD, classifier V012) that the builders write.
	/// </summary>
	public static class ISHOD
	{
		/// <summary>No change (code 304), as the diagnostics builders write it.</summary>
		public const int NoChange = 304;
	}
}
