using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryDeletingInstrExamData" of the server's CovidRegistryHolder: asks the COVID-19 registry to delete an instrumental exam of a treatment stage. The server answers true when the
	/// request went (the registry's outcome arrives later) or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryDeletingInstrExamData
	{
		public const string Name = "CovidRegistryDeletingInstrExamData";

		/// <summary>Runs the request; message is the server's text for the user.</summary>
		public static bool Run(COVID_REGISTRY_STAGE_INSTR_EXAM instrExam, out string message)
		{
			Process process = new Process(Name, instrExam);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			return output[process] as bool? ?? false;
		}
	}
}
