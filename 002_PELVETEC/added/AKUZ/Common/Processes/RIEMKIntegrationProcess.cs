using System.Collections.Generic;
using VCLib.Common;

namespace AKUZ.Common.Processes
{
	/// <summary>
	/// Builds the processes of the regional register of electronic medical documents (РИЭМК) that
	/// AKUZ.Server.RIEMK.RIEMKIntegrationProcessHolder serves.
	/// </summary>
	public static class RIEMKIntegrationProcess
	{
		/// <summary>
		/// Searches the regional register for documents by the given search parameters (localUid, patientSnils,
		/// doctype ...); the holder answers with a SearchRegistryMessage whose Matches hold what it found.
		/// </summary>
		public static Process CreateRIEMKGetDocumentsProcess(Dictionary<string, string> searchParameters)
		{
			var process = new Process("RIEMKGetDocumentsProcess");
			process.SetParameterValue("dictParams", searchParameters);
			return process;
		}
	}
}
