/*
 * Pairs a DataTable with the file path and title for exporting it.
 */
using System.Data;

namespace DataExport
{
	public class ExportJob
	{
		private string filePath;
		private string title;
		private DataTable table;
	}
}
