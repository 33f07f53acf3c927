namespace VCLib.Tools
{
	/// <summary>
	/// A file to load and the table (of ConverterParam.SQLSchemaName) its rows go into.
	/// </summary>
	public class FileToSQLItem
	{
		public FileToSQLItem(string filePath, string tableName)
		{
			FilePath = filePath;
			TableName = tableName;
		}

		public string FilePath { get; set; }

		public string TableName { get; set; }
	}
}
