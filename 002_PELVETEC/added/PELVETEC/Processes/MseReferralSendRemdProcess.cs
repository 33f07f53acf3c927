using AKUZ.Entities;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The client process "MseReferralSendRemdProcess" of an MSE referral, which the client's MSEDirectionClientModule
	/// answers by opening the sending form of the referral's CDA document over the owner form.
	/// </summary>
	public static class MseReferralSendRemdProcess
	{
		public const string Name = "MseReferralSendRemdProcess";

		/// <summary>Opens the sending of the referral; owner is the form it is opened from (parameter "Owner").</summary>
		public static void Run(CDA_MSE_REFERRAL referral, object owner)
		{
			Process process = new Process(Name, referral);
			process.SetParameterValue("Owner", owner);
			process.Run();
		}
	}
}
