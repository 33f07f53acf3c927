namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The answer of searchReferral: the ids of the referrals found.
	/// </summary>
	[System.Serializable]
	public class searchReferralResponse
	{
		public string[] searchReferralResponse1 { get; set; }
	}
}
