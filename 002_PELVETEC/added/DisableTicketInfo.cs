using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to annul a talon of a certificate.</summary>
	[Serializable]
	public class DisableTicketInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The number of the certificate.</summary>
		public string ersNumber;

		/// <summary>Which talon: 1, 2 or 3 (the kind of the talon object); 0 for a talon of no kind.</summary>
		public int ticketType;

		/// <summary>The request to annul the talon.</summary>
		public static DisableTicketInfo Create(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			return new DisableTicketInfo
			{
				medicalOrganization = ChildbirthCertOrgInfo.Of(talon),
				ersNumber = talon.ErsNumber.Value,
				ticketType = talon is AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_1 ? 1
					: talon is AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_2 ? 2
					: talon is AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_3 ? 3 : 0
			};
		}
	}
}
