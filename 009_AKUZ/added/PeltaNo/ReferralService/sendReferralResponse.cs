namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The answer of sendReferral: the id given to the referral.
	/// </summary>
	[System.Serializable]
	public class sendReferralResponse
	{
		public referralId sendReferralResponse1 { get; set; }
	}
}
