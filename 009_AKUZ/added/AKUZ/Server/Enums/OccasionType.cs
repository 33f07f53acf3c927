namespace AKUZ.Server
{
	/// <summary>
	/// Kinds of an important occasion (IMPORTANT_OCCASIONS.OccasionType, codes 0..7) named by the save handler; the
	/// other codes it writes as numbers (0, 4, 5, 6, 7), and 3 is the pregnancy occasion of the client's forms.
	/// </summary>
	public static class OccasionType
	{
		/// <summary>An emergency call logged for the district (region 11). Value ours: the tree gives none (of the
		/// codes 0..7 it is one that no file writes).</summary>
		public const int EmergencyByState = 1;
	}
}
