using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to close a certificate.</summary>
	[Serializable]
	public class CloseErsInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The certificate and the reason for closing it.</summary>
		public CloseParams closeParams;
	}
}
