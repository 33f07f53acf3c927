using System.Collections.Generic;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CdaMseReferralGetVitalParamTypesProcessName": the types of vital parameters that the server's MSEReferralIntegrationHolder keeps (EHR reference book
	/// EHR_RUS_672CB5S1Q8, keyed by its IdEHR), for MSEDirectionClientModule.
	/// </summary>
	public static class CdaMseReferralGetVitalParamTypesProcess
	{
		public const string Name = "CdaMseReferralGetVitalParamTypesProcessName";

		/// <summary>
		/// The reference book as the server keeps it; null when the answer is not one. The holder reads no parameter
		/// (the one caller passes null), so the argument is not sent.
		/// </summary>
		public static Dictionary<int, EHR.Entities.EHR_RUS_672CB5S1Q8> Run(object parameter)
		{
			Process process = new Process(Name);
			return process.Run()[process] as Dictionary<int, EHR.Entities.EHR_RUS_672CB5S1Q8>;
		}
	}
}
