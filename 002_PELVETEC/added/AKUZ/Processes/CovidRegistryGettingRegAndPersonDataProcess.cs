using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CovidRegistryGettingRegAndPersonDataProcess" of the server's CovidRegistryHolder: asks the COVID-19
	/// registry for a record and its person (GET /record/{regId}); the reply arrives later and updates the person or
	/// the record given. The server answers true when the request went or false, and a message for the user.
	/// </summary>
	public static class CovidRegistryGettingRegAndPersonDataProcess
	{
		public const string Name = "CovidRegistryGettingRegAndPersonDataProcess";

		/// <summary>Asks for the registry record regId; the reply fills the person.</summary>
		public static bool Run(COVID_REGISTRY_PERSON person, string regId, out string message)
		{
			return Run((object)person, regId, out message);
		}

		/// <summary>Asks for the record itself (its registry id).</summary>
		public static bool Run(COVID_REGISTRY_REG reg, out string message)
		{
			return Run((object)reg, reg.id.Value, out message);
		}

		private static bool Run(object obj, string regId, out string message)
		{
			Process process = new Process(Name, obj);
			process.SetParameterValue("regId", regId);
			ProcessOutput output = process.Run();
			message = output["message"] as string;
			return output[process] as bool? ?? false;
		}
	}
}
