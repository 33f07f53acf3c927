using System.Collections.Generic;
using System.Data;

namespace VCLib.Tools
{
	/// <summary>
	/// What a Converter loads and where: the files with their tables, the schema, the transaction to write in, and how
	/// the tables are treated.
	/// </summary>
	public class ConverterParam
	{
		public List<FileToSQLItem> FilePaths { get; set; } = new List<FileToSQLItem>();

		/// <summary>The schema of the tables.</summary>
		public string SQLSchemaName { get; set; }

		/// <summary>The database (the caller sets the one of its transaction).</summary>
		public string SQLDbName { get; set; }

		/// <summary>The transaction the rows are written in.</summary>
		public IDbTransaction Transaction { get; set; }

		/// <summary>Drop the tables before loading.</summary>
		public bool DropExistingTables { get; set; }

		/// <summary>The tables exist: make none.</summary>
		public bool DoNotCreateTables { get; set; }

		/// <summary>Several rows go in one command.</summary>
		public bool IsBulkLoad { get; set; }

		/// <summary>Work out column types from the data (for tables to make).</summary>
		public bool DetectColumnTypes { get; set; }
	}
}
