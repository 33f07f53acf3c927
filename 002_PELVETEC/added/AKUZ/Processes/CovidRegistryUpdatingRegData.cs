using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryUpdatingRegData" of the server's CovidRegistryHolder: sends the clinical data of a
	/// registry record to the COVID-19 registry (PUT /record). The server answers true when the request went or false,
	/// a message for the user and the record's new state (waiting for the registry, or sending failed).
	/// </summary>
	public static class CovidRegistryUpdatingRegData
	{
		public const string Name = "CovidRegistryUpdatingRegData";

		/// <summary>Runs the request; newState is the record's state the server set, or its present state when the
		/// server set none.</summary>
		public static bool Run(COVID_REGISTRY_REG reg, out string message, out int newState)
		{
			Process process = new Process(Name, reg);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			newState = output["state"] as int? ?? reg.State.Value;
			return output[process] as bool? ?? false;
		}
	}
}
