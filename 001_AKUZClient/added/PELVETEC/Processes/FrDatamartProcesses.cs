using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// Processes of the federal register datamart (FR) exchange that FrDatamartFirstLoadForm runs; the server's
	/// FrAvroSerializationHolder handles them.
	/// </summary>
	public static class FrDatamartProcesses
	{
		/// <summary>The process name (FrAvroSerializationHolder.FrDatamartFirstLoadProcessName).</summary>
		public const string FirstLoadProcessName = "FrDatamartFirstLoadProcess";

		/// <summary>
		/// The first load of all the objects of an entity into the datamart (parameter "EntityName"); the server answers
		/// true under the process when every page was sent. Not yet run.
		/// </summary>
		public static Process StartFirstLoadOfObject(string entityName)
		{
			Process process = new Process(FirstLoadProcessName);
			process.SetParameterValue("EntityName", entityName);
			return process;
		}
	}
}
