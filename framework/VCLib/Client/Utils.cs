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
		/// Makes the documents of the report templateName from reportObj, reading the object first when needFetch:
		/// GenerateReport(reportObj, templateName, needFetch, false, true).
		/// </summary>
		public static VCLib.Common.Collections.ReportResults GenerateReport(object reportObj, string templateName, bool needFetch)
		{
			return GenerateReport(reportObj, templateName, needFetch, false, true);
		}

		/// <summary>
		/// Makes the documents of the report templateName from reportObj: the report process CREATE_DOCUMENT with the
		/// parameters Template, NEED_FETCH (read the object first) and SMART_FETCH (read only what the template uses),
		/// as the shipped callers build it (ArmExtension.GenerateReport); null when no component made any. onServer
		/// asks for the document to be made on the server ("генерация документа на сервере"); the client has no report
		/// engine of its own, so the process goes to the server either way.
		/// </summary>
		public static VCLib.Common.Collections.ReportResults GenerateReport(object reportObj, string templateName, bool needFetch, bool smartFetch, bool onServer)
		{
			return MakeDocuments(reportObj, templateName, needFetch, smartFetch, null);
		}

		private static VCLib.Common.Collections.ReportResults MakeDocuments(object reportObj, string templateName, bool needFetch, bool smartFetch, string entityName)
		{
			var process = new VCLib.Common.Process("CREATE_DOCUMENT", reportObj);
			process.SetParameterValue("Template", templateName);
			process.SetParameterValue("NEED_FETCH", needFetch);
			process.SetParameterValue("SMART_FETCH", smartFetch);
			if (entityName != null)
				process.SetParameterValue("ROOT_ENTITY_NAME", entityName);
			process.SendOnServer = true;
			return process.Run()[process] as VCLib.Common.Collections.ReportResults;
		}

		/// <summary>
		/// Opens the documents of the report templName made from reportObj (Print(reportObj, templName, false)).
		/// </summary>
		public static void Print(object reportObj, string templName)
		{
			Print(reportObj, templName, false, false, false, false, null);
		}

		/// <summary>
		/// Prints the documents of the report templName made from reportObj (bPrint), or opens them.
		/// </summary>
		public static void Print(object reportObj, string templName, bool bPrint)
		{
			Print(reportObj, templName, false, false, bPrint, false, null);
		}

		/// <summary>
		/// Prints the documents of the report (bPrint) or opens them, read-only when readOnly.
		/// </summary>
		public static void Print(object reportObj, string templName, bool bPrint, bool readOnly)
		{
			Print(reportObj, templName, false, false, bPrint, readOnly, null);
		}

		public static void Print(object reportObj, string templName, bool needFetch, bool smartFetch, bool bPrint, bool readOnly)
		{
			Print(reportObj, templName, needFetch, smartFetch, bPrint, readOnly, null);
		}

		/// <summary>
		/// Makes the documents of the report templName from reportObj (GenerateReport; entityName: the entity the
		/// template is written for, ROOT_ENTITY_NAME) and prints each (bPrint) or opens it (OpenFile). When no component
		/// made a document (the report templates are not in the system yet), an object is printed as its attributes and
		/// their values, one a line: in a preview window unless bPrint.
		/// </summary>
		public static void Print(object reportObj, string templName, bool needFetch, bool smartFetch, bool bPrint, bool readOnly, string entityName)
		{
			var results = MakeDocuments(reportObj, templName, needFetch, smartFetch, entityName);
			if (results != null && results.Count > 0)
			{
				foreach (var result in results)
					OpenFile(result, bPrint, readOnly, result.Printer);
				return;
			}
			var data = reportObj as BaseObject;
			if (data != null)
				PrintAttributes(data, templName, !bPrint, false);
		}

		/// <summary>
		/// Prints data as its attributes and their values under the title reportName: in a preview window (preview), else to the printer, after the
		/// printer dialog when selectPrinter.
		/// </summary>
		private static void PrintAttributes(BaseObject data, string reportName, bool preview, bool selectPrinter)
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
