using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryDeletingMovementData" of the server's CovidRegistryHolder: asks the COVID-19 registry to delete an arrival from another country of the record. The server answers true when the
	/// request went (the registry's outcome arrives later) or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryDeletingMovementData
	{
		public const string Name = "CovidRegistryDeletingMovementData";

		/// <summary>Runs the request; message is the server's text for the user.</summary>
		public static bool Run(COVID_REGISTRY_REG_MOVEMENT movement, out string message)
		{
			Process process = new Process(Name, movement);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			return output[process] as bool? ?? false;
		}
	}
}
