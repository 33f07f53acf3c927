using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to put ticket 2 (ticket2PutInfo).</summary>
	[Serializable]
	public class ChildbirthCertTick2PutInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The ticket.</summary>
		public ticket2PutInfo ticket2;
	}
}
