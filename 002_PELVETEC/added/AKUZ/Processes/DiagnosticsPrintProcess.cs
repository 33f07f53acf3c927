using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "DiagnosticsPrintProcess": the documents of the direction to the laboratory for an entry or route,
	/// which the server's DiagnosticsPrintProcessHandler makes (the report results are the process's output).
	/// </summary>
	public static class DiagnosticsPrintProcess
	{
		public const string Name = "DiagnosticsPrintProcess";

		/// <summary>The process for the object, not yet run.</summary>
		public static Process Create(BaseObject obj)
		{
			return new Process(Name, obj);
		}
	}
}
