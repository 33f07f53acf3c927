namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the flag "main diagnosis first found" of a case (register field DS1_PR).
	/// </summary>
	public static class DS1_PR
	{
		/// <summary>The main diagnosis was found for the first time (code 1).</summary>
		public const int FirstFound = 1;
	}
}
