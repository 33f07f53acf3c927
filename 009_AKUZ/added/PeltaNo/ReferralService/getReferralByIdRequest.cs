namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The request of getReferralById.
	/// </summary>
	[System.Serializable]
	public class getReferralByIdRequest
	{
		public referralId getReferralByIdRequest1 { get; set; }
	}
}
