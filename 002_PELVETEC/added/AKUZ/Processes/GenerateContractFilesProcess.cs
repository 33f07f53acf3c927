using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Common.Collections;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GenerateContractFiles": the documents of a paid-service contract (of an EVENT_SERVICE or a
	/// PHYSICAL_CONTRACT) made from the chosen contract template files, as the server's PayServiceProcessHandler makes
	/// them.
	/// </summary>
	public static class GenerateContractFilesProcess
	{
		public const string Name = "GenerateContractFiles";

		/// <summary>The documents; the server aborts the process when no template file is given.</summary>
		public static List<ReportResult> Run(BaseObject contractObject, QueryResult contractTemplateFiles)
		{
			Process process = new Process(Name, contractObject);
			process.SetParameterValue("AKUZ.CONTRACT_TEMPLATE_FILE", contractTemplateFiles);
			return process.Run()[process] as ReportResults;
		}
	}
}
