using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Common.Collections;

namespace AKUZ.Server
{
	/// <summary>
	/// Answers the process DiagnosticsPrintProcess (the entry or route as its object) with the documents of the
	/// direction to the laboratory: the report process CREATE_DOCUMENT with the template DirectionToLaboratory.
	/// </summary>
	public class DiagnosticsPrintProcessHandler : BaseHandler
	{
		public const string ProcessName = "DiagnosticsPrintProcess";

		public const string TemplateName = "DirectionToLaboratory";

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(ProcessName));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			if (process.Name != ProcessName)
				return;
			Process document = new Process("CREATE_DOCUMENT", process.Object);
			document.SetParameterValue("Template", TemplateName);
			processOutput[process] = (ReportResults)document.Run()[document];
		}
	}
}
