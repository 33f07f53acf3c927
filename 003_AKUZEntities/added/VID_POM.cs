namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the kind of care (register field VIDPOM, classifier V008) that the builders write.
	/// </summary>
	public static class VID_POM
	{
		/// <summary>Primary health care (code 1), as the diagnostics and visit builders write it.</summary>
		public const int PrimaryCare = 1;
	}
}
