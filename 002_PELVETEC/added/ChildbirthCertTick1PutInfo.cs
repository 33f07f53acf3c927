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

		/// <summary>The request to put the first talon: the care during the pregnancy.</summary>
		public static ChildbirthCertTick1PutInfo GetTickInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_1 talon)
		{
			var ticket = new ticket1PutInfo
			{
				lnNumber = talon.LNNumber.Value,
				exchangeCardNumber = talon.ExchangeCardNumber.Value,
				exchangeCardDate = talon.ExchangeCardDate.IsNull ? (DateTime?)null : talon.ExchangeCardDate.Value,
				isMultiplePregnancy = !talon.IsMultiplePregnancy.IsNull && talon.IsMultiplePregnancy.Value,
				isHelpServiceDone = !talon.IsHelpServiceDone.IsNull && talon.IsHelpServiceDone.Value
			};
			ticket.Fill(talon);
			if (!talon.PregnancyTimeOnRegisterDate.IsNull)
				ticket.pregnancyTimeOnRegisterDate = talon.PregnancyTimeOnRegisterDate.Value;
			if (!talon.PregnancyTimeOnPutDate.IsNull)
				ticket.pregnancyTimeOnPutDate = talon.PregnancyTimeOnPutDate.Value;
			return new ChildbirthCertTick1PutInfo { medicalOrganization = ChildbirthCertOrgInfo.Of(talon), ticket1 = ticket };
		}
	}
}
