using System.Collections.Generic;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CdaMseReferralGetResearchesByMkbProcess": the ids of the MSE research reference book
	/// (EHR.EHR_RUS_NPIJ31VJU7) that the server's MSEReferralIntegrationHolder finds for the given MKB codes, as a
	/// list of constants for an In criterion.
	/// </summary>
	public static class CdaMseReferralGetResearchesByMkbProcess
	{
		public const string Name = "CdaMseReferralGetResearchesByMkbProcess";

		/// <summary>The research ids for the codes; null when the list is empty or the server finds none.</summary>
		public static LexemList Run(List<string> mkbList)
		{
			Process process = new Process(Name);
			process.SetParameterValue("MkbList", mkbList);
			return process.Run()[process] as LexemList;
		}
	}
}
