internal sealed partial class IndexTables
{
	/// <summary>
	/// Static, so shared program-wide; null until assigned.
	/// </summary>
	private static int[] primaryIndexes;

	/// <summary>
	/// Likewise static and null until assigned.
	/// </summary>
	private static int[] secondaryIndexes;
}
