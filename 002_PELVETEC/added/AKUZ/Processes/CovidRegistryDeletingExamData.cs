using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryDeletingExamData" of the server's CovidRegistryHolder: asks the COVID-19 registry to delete a laboratory exam of a treatment stage. The server answers true when the
	/// request went (the registry's outcome arrives later) or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryDeletingExamData
	{
		public const string Name = "CovidRegistryDeletingExamData";

		/// <summary>Runs the request; message is the server's text for the user.</summary>
		public static bool Run(COVID_REGISTRY_STAGE_EXAM exam, out string message)
		{
			Process process = new Process(Name, exam);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			return output[process] as bool? ?? false;
		}
	}
}
