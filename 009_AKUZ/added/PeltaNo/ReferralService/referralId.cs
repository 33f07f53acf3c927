namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The id of a referral (getReferralById asks by it, sendReferral answers it).
	/// </summary>
	[System.Serializable]
	public class referralId
	{
		public string id { get; set; }
	}
}
