namespace AKUZ.Entities
{
	public partial class EVVEVIK_SYNCHRONISATION_ERRORS
	{
		/// <summary>
		/// Named codes of the entity that the server's EVVEVIK exchange uses (EVVEVIKSynchronizationHolder).
		/// </summary>
		public static class SystemConst
		{
			/// <summary>
			/// Codes of ErrorType.
			/// </summary>
			public static class ErrorType
			{
				/// <summary>An ERROR package from the EVVEVIK service (it rejected a package of ours): code 4. The
				/// choice list of ErrorType (_ErrorType) holds 0..5 and the callers pass every other code (0, 1, 2, 3,
				/// 5) as a literal for its own kind, so ERROR is the one left.</summary>
				public const int ERROR = 4;
			}
		}
	}
}
