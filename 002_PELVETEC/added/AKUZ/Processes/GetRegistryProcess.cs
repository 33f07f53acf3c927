using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GetRegistryProcess": the registry (resource groups and resources open for booking) that the
	/// server's GetRegistryHandler builds for the booking parameters (organisation code, mode...) in RegistryData.
	/// </summary>
	public static class GetRegistryProcess
	{
		public const string Name = "GetRegistryProcess";

		/// <summary>The registry for the parameters; null when the server gives none.</summary>
		public static REGISTRY Run(RegistryData registryData)
		{
			Process process = new Process(Name, registryData);
			return process.Run()[process] as REGISTRY;
		}
	}
}
