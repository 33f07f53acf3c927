using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Entities;

namespace PELVETEC.Processes.MassScreeningDataProcesses
{
	/// <summary>
	/// The process "MSDP.GetDefaultBaseObjects": the objects a new diagnostic protocol of a mass-screening file starts with
	/// (contingent, risk group, decision), that the server's MassScreeningDataHolder looks up once at start
	/// (MapObjectsToBOArray) and answers with; the client's forms (Run) pass them to MASS_SCREENING_DATA_FILE.CreatePrgDiagnostics.
	/// </summary>
	public static class GetDefaultBaseObjectsForPrgDiagnosticsProcess
	{
		public const string Name = "MSDP.GetDefaultBaseObjects";

		/// <summary>The three objects, as the client reads them out of the answer.</summary>
		public sealed class Result
		{
			public PRG_CONTINGENT PrgContingent;

			public PRG_RISK_GROUP_DICTIONARY PrgRiskGroupDictionary;

			public ENUMS PrgDecision;
		}

		/// <summary>The answer of the process: contingent, risk group, decision, in this order.</summary>
		public static BaseObject[] MapObjectsToBOArray(PRG_CONTINGENT contingent, PRG_RISK_GROUP_DICTIONARY riskGroup, ENUMS decision)
		{
			return new BaseObject[] { contingent, riskGroup, decision };
		}

		/// <summary>Asks the server for the objects (it throws when it has none).</summary>
		public static Result Run()
		{
			Process process = new Process(Name);
			BaseObject[] objects = (BaseObject[])process.Run()[process];
			return new Result
			{
				PrgContingent = (PRG_CONTINGENT)objects[0],
				PrgRiskGroupDictionary = (PRG_RISK_GROUP_DICTIONARY)objects[1],
				PrgDecision = (ENUMS)objects[2]
			};
		}
	}
}
