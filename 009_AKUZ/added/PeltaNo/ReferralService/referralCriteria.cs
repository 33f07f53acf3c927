namespace PeltaNo.ReferralService
{
	/// <summary>
	/// The criteria of searchReferral: the period of the referrals and the receiving organization.
	/// </summary>
	[System.Serializable]
	public class referralCriteria
	{
		public System.DateTime referralFromDate { get; set; }

		[System.Xml.Serialization.XmlIgnore]
		public bool referralFromDateSpecified { get; set; }

		public System.DateTime referralToDate { get; set; }

		[System.Xml.Serialization.XmlIgnore]
		public bool referralToDateSpecified { get; set; }

		public string receivingOrganizationId { get; set; }
	}
}
