namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the conditions of care (register field USL_OK, classifier V006) that the builders write.
	/// </summary>
	public static class USL_OK
	{
		/// <summary>Ambulatory care (code 3).</summary>
		public const int Ambulatory = 3;
	}
}
