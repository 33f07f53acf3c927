namespace VCLib.Common.ImportExport
{
	/// <summary>The counts of a reader-based import for one entity: rows read, objects made, objects changed.</summary>
	public class ImportResult
	{
		public int Total;
		public int NewCount;
		public int UpdatedCount;
	}
}
