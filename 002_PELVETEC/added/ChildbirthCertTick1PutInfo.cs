using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to put ticket 1 (ticket1PutInfo).</summary>
	[Serializable]
	public class ChildbirthCertTick1PutInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The ticket.</summary>
		public ticket1PutInfo ticket1;
	}
}
