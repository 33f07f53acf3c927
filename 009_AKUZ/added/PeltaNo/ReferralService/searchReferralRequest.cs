namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The request of searchReferral of the RMIS referrals service (members from RmisRemoteDirectionalIntegrationHolder).
	/// </summary>
	[System.Serializable]
	public class searchReferralRequest
	{
		public referralCriteria searchReferralRequest1 { get; set; }
	}
}
