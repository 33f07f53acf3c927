namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The request of sendReferral: the referral to register.
	/// </summary>
	[System.Serializable]
	public class sendReferralRequest
	{
		public referral sendReferralRequest1 { get; set; }
	}
}
