// Stand-in for TenTec iGrid.NET (VCLib.WinForms.Controls.NetGrid): the export of a grid to Excel.
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.NetGrid
{
	/// <summary>
	/// Exports a grid for Excel (stand-in): the visible columns' captions, then the visible rows' cell texts, to a
	/// CSV file that the user names (UTF-8, ";" between the cells, as Excel reads it). No Excel is started.
	/// </summary>
	public static class iGExportToExcelManager
	{
		/// <summary>Asks for the file and writes the grid to it; nothing when the user cancels.</summary>
		public static void Export(iGrid grid)
		{
			using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "export.csv" })
			{
				if (dialog.ShowDialog() == DialogResult.OK)
					Export(grid, dialog.FileName);
			}
		}

		/// <summary>Writes the grid to the file.</summary>
		public static void Export(iGrid grid, string fileName)
		{
			var cols = grid.Cols.Where(c => c.Visible).OrderBy(c => c.Order).ToList();
			var text = new StringBuilder();
			text.AppendLine(string.Join(";", cols.Select(c => Quote(c.Text == null ? string.Empty : c.Text.ToString()))));
			foreach (iGRow row in grid.Rows)
			{
				if (row.Visible)
					text.AppendLine(string.Join(";", cols.Select(c => Quote(row.Cells[c.Index].Text))));
			}
			File.WriteAllText(fileName, text.ToString(), new UTF8Encoding(true));
		}

		private static string Quote(string value)
		{
			value = value ?? string.Empty;
			return value.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
		}
	}
}
