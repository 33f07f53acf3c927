using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CdaMseReferralUpdateTimeLifeProcessName": renews the life time of an MSE referral's edit lock on the
	/// server (MSEReferralIntegrationHolder); a referral that is not locked stays unlocked.
	/// </summary>
	public static class CdaMseReferralUpdateTimeLifeProcess
	{
		public const string Name = "CdaMseReferralUpdateTimeLifeProcessName";

		public static void Run(Guid cdaMseReferralId)
		{
			new Process(Name, cdaMseReferralId).Run();
		}
	}
}
