using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CdaMseReferralGetUserBlockingDocumentProcessName": the edit lock of an MSE referral, held by the
	/// server's MSEReferralIntegrationHolder. Answers the name of the user who holds the lock; when nobody holds it,
	/// the current user takes it and the answer is null.
	/// </summary>
	public static class CdaMseReferralGetUserBlockingDocumentProcess
	{
		public const string Name = "CdaMseReferralGetUserBlockingDocumentProcessName";

		/// <summary>The user holding the referral's lock, or null when the lock is now the caller's.</summary>
		public static string Run(Guid cdaMseReferralId)
		{
			Process process = new Process(Name, cdaMseReferralId);
			return process.Run()[process] as string;
		}
	}
}
