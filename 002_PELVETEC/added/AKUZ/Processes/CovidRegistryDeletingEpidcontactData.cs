using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryDeletingEpidcontactData" of the server's CovidRegistryHolder: asks the COVID-19 registry to delete a contact person of the record. The server answers true when the
	/// request went (the registry's outcome arrives later) or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryDeletingEpidcontactData
	{
		public const string Name = "CovidRegistryDeletingEpidcontactData";

		/// <summary>Runs the request; message is the server's text for the user.</summary>
		public static bool Run(COVID_REGISTRY_REG_EPIDCONTACT epidcontact, out string message)
		{
			Process process = new Process(Name, epidcontact);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			return output[process] as bool? ?? false;
		}
	}
}
