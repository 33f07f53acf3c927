using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to put ticket 3 (ticket3PutInfo).</summary>
	[Serializable]
	public class ChildbirthCertTick3PutInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The ticket.</summary>
		public ticket3PutInfo ticket3;
	}
}
