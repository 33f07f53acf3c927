using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CdaMseReferralDocumentUnlockingProcessName": releases an MSE referral's edit lock on the server
	/// (MSEReferralIntegrationHolder).
	/// </summary>
	public static class CdaMseReferralDocumentUnlockingProcess
	{
		public const string Name = "CdaMseReferralDocumentUnlockingProcessName";

		public static void Run(Guid cdaMseReferralId)
		{
			new Process(Name, cdaMseReferralId).Run();
		}
	}
}
