namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The answer of getReferralById: the referral.
	/// </summary>
	[System.Serializable]
	public class getReferralByIdResponse
	{
		public referral getReferralByIdResponse1 { get; set; }
	}
}
