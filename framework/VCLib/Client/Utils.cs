using System;

namespace VCLib.Client
{
	/// <summary>
	/// Client helpers: the user's temporary folder, the documents of a report (the report process CREATE_DOCUMENT) made,
	/// opened or printed.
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
		/// template is written for, ROOT_ENTITY_NAME) and prints each (bPrint) or opens it (OpenFile).
		/// </summary>
		public static void Print(object reportObj, string templName, bool needFetch, bool smartFetch, bool bPrint, bool readOnly, string entityName)
		{
			var results = MakeDocuments(reportObj, templName, needFetch, smartFetch, entityName);
			if (results != null)
				foreach (var result in results)
					OpenFile(result, bPrint, readOnly, result.Printer);
		}
	}
}
