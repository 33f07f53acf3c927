using System.Collections.Generic;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CdaMseReferralGetLocationTypesProcessName": the location types that the server's MSEReferralIntegrationHolder keeps (EHR reference book
	/// EHR_RUS_6NN7A2B4RT, keyed by its IdEHR), for MSEDirectionClientModule.
	/// </summary>
	public static class CdaMseReferralGetLocationTypesProcess
	{
		public const string Name = "CdaMseReferralGetLocationTypesProcessName";

		/// <summary>The reference book as the server keeps it; null when the answer is not one.</summary>
		public static Dictionary<int, EHR.Entities.EHR_RUS_6NN7A2B4RT> Run()
		{
			Process process = new Process(Name);
			return process.Run()[process] as Dictionary<int, EHR.Entities.EHR_RUS_6NN7A2B4RT>;
		}
	}
}
