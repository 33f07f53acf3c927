using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "DictionariesUpdateProcessName": updates the local dictionary of an EVVEVIK synchronisation config
	/// from the register server (the server's EVVEVIKDictionariesProcessHandler).
	/// </summary>
	public static class DictionariesUpdateProcess
	{
		public const string Name = "DictionariesUpdateProcessName";

		/// <summary>The process for the config, not yet run.</summary>
		public static Process Create(EVVEVIK_SYNCHRONIZATION_CONFIG config)
		{
			return new Process(Name, config);
		}
	}
}
