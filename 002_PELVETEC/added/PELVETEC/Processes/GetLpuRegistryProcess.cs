using AKUZ.Entities;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The process "GetLpuRegistryProcess": the registry of a clinic served by this server, built by GetRegistryHandler
	/// from its own database for the booking parameters in RegistryData (RemoteLPUProcessHandler asks it for a remote
	/// clinic's request).
	/// </summary>
	public static class GetLpuRegistryProcess
	{
		public const string Name = "GetLpuRegistryProcess";

		/// <summary>The registry for the parameters; null when the server gives none.</summary>
		public static REGISTRY Run(RegistryData registryData)
		{
			Process process = new Process(Name, registryData);
			return process.Run()[process] as REGISTRY;
		}
	}
}
