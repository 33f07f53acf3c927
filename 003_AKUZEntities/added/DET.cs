namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the child flag of a case (register field DET).
	/// </summary>
	public static class DET
	{
		/// <summary>An adult (code 0).</summary>
		public const int Adult = 0;

		/// <summary>Under 18 on the case start date (code 1).</summary>
		public const int Child = 1;
	}
}
