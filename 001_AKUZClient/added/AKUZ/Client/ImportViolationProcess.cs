using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The process "ImportRequestProcess" with which ServiceCostAdministrationForm and SportsExaminationListForm send an
	/// Excel file to the server: 009's ImportViolationProcessHandler loads an .xls file into the user's rows of
	/// AKUZ.EXAMINATION_TEMP_TABLE, from which the import forms then read.
	/// </summary>
	public static class ImportViolationProcess
	{
		public const string Name = "ImportRequestProcess";

		/// <summary>The parameter with the file's name (its extension tells the format).</summary>
		public const string FileNameParam = "FileNameParam";

		/// <summary>Sends the file's bytes, with its name, to be loaded.</summary>
		public static void Run(byte[] content, string fileName)
		{
			Process process = new Process(Name, content);
			process.SetParameterValue(FileNameParam, fileName);
			process.Run();
		}
	}
}
