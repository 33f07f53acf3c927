using AKUZ.Entities;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The process "GetRemoteServerRegistryProcess": the registry of a clinic served by another server, which
	/// GetRegistryHandler asks for through the remote clinics' exchange (the request "GetRemoteRegistryData") for the
	/// booking parameters in RegistryData.
	/// </summary>
	public static class GetRemoteServerRegistryProcess
	{
		public const string Name = "GetRemoteServerRegistryProcess";

		/// <summary>The registry for the parameters; null when the server gives none.</summary>
		public static REGISTRY Run(RegistryData registryData)
		{
			Process process = new Process(Name, registryData);
			return process.Run()[process] as REGISTRY;
		}
	}
}
