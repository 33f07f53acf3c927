using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryUpdatingPersonData" of the server's CovidRegistryHolder: sends the person's data of a registry record to the COVID-19 registry (PUT /person). The server answers true when the
	/// request went (the registry's outcome arrives later) or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryUpdatingPersonData
	{
		public const string Name = "CovidRegistryUpdatingPersonData";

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
