using System.Collections.Generic;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CdaMseReferralGetCitizenshipProcess": the citizenships that the server's MSEReferralIntegrationHolder keeps (EHR reference book
	/// EHR_RUS_CTZ557, keyed by its IdEHR), for MSEDirectionClientModule.
	/// </summary>
	public static class CdaMseReferralGetCitizenshipProcess
	{
		public const string Name = "CdaMseReferralGetCitizenshipProcess";

		/// <summary>The reference book as the server keeps it; null when the answer is not one.</summary>
		public static Dictionary<int, EHR.Entities.EHR_RUS_CTZ557> Run()
		{
			Process process = new Process(Name);
			return process.Run()[process] as Dictionary<int, EHR.Entities.EHR_RUS_CTZ557>;
		}
	}
}
