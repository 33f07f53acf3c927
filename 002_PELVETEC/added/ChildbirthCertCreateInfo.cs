using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to create a certificate.</summary>
	[Serializable]
	public class ChildbirthCertCreateInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The woman.</summary>
		public person personInfo;

		/// <summary>When the woman was registered.</summary>
		public DateTime registerDate;

		/// <summary>The pregnancy.</summary>
		public pregnancyInformation pregnancyInformation;
	}
}
