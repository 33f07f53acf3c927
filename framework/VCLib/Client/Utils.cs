using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;

namespace VCLib.Client
{
	/// <summary>
	/// Client helpers. Print prints an object under a report name: the report's title and the object's
	/// attributes with their values, one a line (the report templates are not in the client yet).
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// The folder of the user's temporary files (made when asked for).
		/// </summary>
		public static string UserTempDirectory
		{
			get
			{
				var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AKUZ", Environment.UserName);
				System.IO.Directory.CreateDirectory(folder);
				return folder;
			}
		}

		/// <summary>
		/// Opens a made report file with the program of the machine, or prints it (on printerName, else the default
		/// printer); a read-only file is marked so (ClientFile.OpenFileSimple).
		/// </summary>
		public static string OpenFile(VCLib.Common.Collections.ReportResult result, bool print, bool readOnly = false, string printerName = null)
		{
			if (result == null)
				throw new ArgumentNullException("result");
			return PriteTra.Client.ClientFile.OpenFileSimple(result.FileName, result.Content, null, readOnly, print, printerName);
		}

		/// <summary>
		/// Prints data as the report reportName: in a preview window (preview), else to the printer, after the
		/// printer dialog when selectPrinter.
		/// </summary>
		public static void Print(BaseObject data, string reportName, bool preview, bool selectPrinter)
		{
			if (data == null)
				throw new ArgumentNullException("data");
			var lines = new[] { reportName, string.Empty }.Concat(ReportLines(data)).ToList();
			var document = new PrintDocument { DocumentName = reportName };
			var next = 0;
			document.PrintPage += (s, e) =>
			{
				using (var font = new Font(FontFamily.GenericSansSerif, 10))
				{
					float y = e.MarginBounds.Top;
					var height = font.GetHeight(e.Graphics);
					while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
					{
						e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
						y += height;
					}
				}
				e.HasMorePages = next < lines.Count;
				if (!e.HasMorePages)
					next = 0;
			};
			if (preview)
			{
				using (var dialog = new PrintPreviewDialog { Document = document, Text = reportName })
					dialog.ShowDialog();
				return;
			}
			if (selectPrinter)
			{
				using (var dialog = new PrintDialog { Document = document })
					if (dialog.ShowDialog() != DialogResult.OK)
						return;
			}
			document.Print();
		}

		private static System.Collections.Generic.IEnumerable<string> ReportLines(BaseObject data)
		{
			var od = data.Description;
			if (od == null)
				yield break;
			foreach (var attribute in od.Attributes)
			{
				if (!(attribute.IsValue || attribute.IsChoice) || attribute.IsPrimaryKey)
					continue;
				object value;
				try
				{
					value = data.GetAttribute(attribute.Name);
				}
				catch (Exception)
				{
					continue;
				}
				yield return (string.IsNullOrEmpty(attribute.Description) ? attribute.Name : attribute.Description) + ": " + BoundValueFormat.ToText(value, null);
			}
		}
	}
}
