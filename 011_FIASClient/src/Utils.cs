/*
 * Builds reports through a CREATE_DOCUMENT process and opens each resulting file under a unique
 * name. The Print overloads default needFetch to true and smartFetch to false, then pass through
 * GenerateReport and OpenFile for every returned result. The report configuration path is computed
 * once and cached in a static field.
 */
using System;
using System.IO;
using System.Reflection;
using VCLib.Common;
using VCLib.Common.Collections;

namespace FIAS.Client
{
	public static class Utils
	{
		#region Работа с файлами отчетов

		private static string location;
		private static string Location
		{
			get
			{
				// Computed on first use as reports.config in the directory of the executing
				// assembly, then reused.
				if (location == null)
				{
					location = Assembly.GetExecutingAssembly().Location;
					location = Path.GetDirectoryName(location) + Path.DirectorySeparatorChar + "reports.config";
				}

				return location;
			}
		}

		internal static ReportResults GenerateReport(object reportObject, string templName)
		{
			return GenerateReport(reportObject, templName, true, false);
		}

		/// <summary>
		/// Формирование отчета и получение файла для открытия.
		/// </summary>
		/// <param name="reportObj">Входной объект отчета.</param>
		/// <param name="templName">Название шаблона, как указано в настройках</param>
		/// <returns></returns>
		internal static ReportResults GenerateReport(object reportObj, string templName, bool needFetch, bool smartFetch)
		{
			Process proccess = new Process("CREATE_DOCUMENT", reportObj);
			proccess.SetParameterValue("Template", templName);
			proccess.SetParameterValue("XmlFilePath", Location);
			proccess.SetParameterValue("NEED_FETCH", needFetch);
			proccess.SetParameterValue("SMART_FETCH", smartFetch);

			// The process output is indexed by the process itself, and the value stored under it
			// is cast to ReportResults.
			return (ReportResults)proccess.Run()[proccess];
		}

		#endregion

		#region Работа с открытием файлов

		internal static void OpenFile(ReportResult res, bool bPrint)
		{
			// Opens the file for editing, not read-only, on the printer named by the result.
			OpenFile(res, bPrint, false, res.Printer);
		}

		internal static void OpenFile(ReportResult res, bool bPrint, bool readOnly, string printerName)
		{
			//Добавляем к коротким именам файлов GUID для исключения ошибки заняты при повторном получении документа
			string documentFileName;
			string ext = Path.GetExtension(res.FileName);
			if (String.IsNullOrEmpty(ext))
			{
				// Example: "report" becomes "report - <guid>", and in the else branch
				// "report.docx" becomes "report - <guid>.docx", keeping the extension last.
				documentFileName = String.Format("{0} - {1}", res.FileName, Guid.NewGuid());
			}
			else
			{
				string fileName = Path.GetFileNameWithoutExtension(res.FileName);
				documentFileName = String.Format("{0} - {1}{2}", fileName, Guid.NewGuid(), ext);
			}

			PriteTra.Client.ClientFile.OpenFileSimple(documentFileName, res.Content, null, readOnly, bPrint, printerName);
		}

		#endregion

		#region Методы печати

		internal static void Print(object reportObj, string templName, bool bPrint)
		{
			Print(reportObj, templName, true, false, bPrint, false);
		}

		internal static void Print(object reportObj, string templName, bool bPrint, bool readOnly)
		{
			Print(reportObj, templName, true, false, bPrint, readOnly);
		}

		internal static void Print(object reportObj, string templName)
		{
			Print(reportObj, templName, true, false, false, false);
		}

		internal static void Print(object reportObj, string templName, bool needFetch, bool smartFetch, bool bPrint, bool readOnly)
		{
			// Each result is opened separately with its own Printer; an empty result set opens
			// nothing.
			foreach (ReportResult res in GenerateReport(reportObj, templName, needFetch, smartFetch))
			{
				OpenFile(res, bPrint, readOnly, res.Printer);
			}
		}

		#endregion
	}
}
