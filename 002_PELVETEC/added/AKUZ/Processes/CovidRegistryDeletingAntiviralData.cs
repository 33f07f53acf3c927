using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryDeletingAntiviralData" of the server's CovidRegistryHolder: asks the COVID-19 registry to delete an antiviral treatment of a treatment stage. The server answers true when the
	/// request went (the registry's outcome arrives later) or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryDeletingAntiviralData
	{
		public const string Name = "CovidRegistryDeletingAntiviralData";

		/// <summary>Runs the request; message is the server's text for the user.</summary>
		public static bool Run(COVID_REGISTRY_STAGE_ANTIVIRAL antiviral, out string message)
		{
			Process process = new Process(Name, antiviral);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			return output[process] as bool? ?? false;
		}
	}
}
