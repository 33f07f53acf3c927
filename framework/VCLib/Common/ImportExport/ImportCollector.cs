using System.Collections.Generic;
using System.IO;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// Gathers the results of reader-based imports: the counts per entity (by IObjectDescription.Index) and the log the
	/// imports write to (none when LogWriter is null).
	/// </summary>
	public class ImportCollector
	{
		readonly Dictionary<int, ImportResult> results = new Dictionary<int, ImportResult>();

		public Dictionary<int, ImportResult> Results
		{
			get { return results; }
		}

		public TextWriter LogWriter { get; set; }

		/// <summary>The entity's result, added empty on first request.</summary>
		public ImportResult GetResult(int entityIndex)
		{
			ImportResult result;
			if (!results.TryGetValue(entityIndex, out result))
			{
				result = new ImportResult();
				results.Add(entityIndex, result);
			}
			return result;
		}
	}
}
