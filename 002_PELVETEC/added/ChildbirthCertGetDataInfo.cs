using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service for the data of a certificate.</summary>
	[Serializable]
	public class ChildbirthCertGetDataInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>What to find the certificate by.</summary>
		public ErsSearchParams getErsDataParams;
	}
}
