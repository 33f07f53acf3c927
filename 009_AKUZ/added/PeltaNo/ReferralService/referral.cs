namespace PeltaNo.ReferralService
{
	/// <summary>
	/// A referral of the RMIS referrals service: the patient, the date, the referring and the receiving organization.
	/// </summary>
	[System.Serializable]
	public class referral
	{
		public string patientUid { get; set; }

		public System.DateTime referralDate { get; set; }

		public string referralOrganizationId { get; set; }

		public string receivingOrganizationId { get; set; }
	}
}
