using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryCreatingRegData" of the server's CovidRegistryHolder: creates the record in the COVID-19 registry (POST /record); the registry's id comes with the asynchronous reply. The server answers true when the
	/// request went (the registry's outcome arrives later) or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryCreatingRegData
	{
		public const string Name = "CovidRegistryCreatingRegData";

		/// <summary>Runs the request; message is the server's text for the user.</summary>
		public static bool Run(COVID_REGISTRY_REG reg, out string message)
		{
			Process process = new Process(Name, reg);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			return output[process] as bool? ?? false;
		}
	}
}
