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

		/// <summary>The request to put the third talon: the children under observation.</summary>
		public static ChildbirthCertTick3PutInfo GetTickInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_3 talon)
		{
			var ticket = new ticket3PutInfo { children = child.Of(talon) };
			ticket.Fill(talon);
			return new ChildbirthCertTick3PutInfo { medicalOrganization = ChildbirthCertOrgInfo.Of(talon), ticket3 = ticket };
		}
	}
}
