using System;
using System.IO;
using System.Threading;

namespace PELVETEC.Common
{
	/// <summary>
	/// Gathers the results of one import run: the counts per entity (Results) and the log the save controls write
	/// to. The save controls key their pending counts by collector, so collectors are ordered by creation.
	/// </summary>
	[Serializable]
	public class ImportCollector : IComparable<ImportCollector>
	{
		static int lastNumber;

		readonly int number = Interlocked.Increment(ref lastNumber);

		[NonSerialized]
		TextWriter logWriter;

		/// <summary>The results per entity name.</summary>
		public ImportResultCollection Results { get; } = new ImportResultCollection();

		/// <summary>Where the run's log goes; null for none. Not sent over the wire.</summary>
		public TextWriter LogWriter
		{
			get { return logWriter; }
			set { logWriter = value; }
		}

		/// <summary>Returns the entity's result, adding an empty one on first request.</summary>
		public ImportResult GetResult(string entity)
		{
			return Results.GetResult(entity);
		}

		/// <summary>Orders collectors by the order they were created in.</summary>
		public int CompareTo(ImportCollector other)
		{
			return other == null ? 1 : number.CompareTo(other.number);
		}
	}
}
