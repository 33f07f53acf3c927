using System;
using System.Configuration;

namespace PriteTra.Report
{
	/// <summary>
	/// Where the report templates lie: the folder of the appSetting ReportsFolder, else Reports beside the program.
	/// </summary>
	public static class FileReaderHandler
	{
		/// <summary>
		/// The default report file; the TemplatePath of a REPORTS_CONFIG is relative to its folder.
		/// </summary>
		public static string GetDefaultReportFilePath()
		{
			string folder = ConfigurationManager.AppSettings["ReportsFolder"];
			if (string.IsNullOrEmpty(folder))
				folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");
			return System.IO.Path.Combine(folder, "Default");
		}
	}
}
