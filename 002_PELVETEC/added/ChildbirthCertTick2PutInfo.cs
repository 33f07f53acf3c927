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

		/// <summary>The request to put the second talon: the childbirth and the newborns.</summary>
		public static ChildbirthCertTick2PutInfo GetTickInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_2 talon)
		{
			var ticket = new ticket2PutInfo
			{
				childBirthResultMKB10 = talon.ChildBirthResultMKB10.Value,
				childBirthResultDiagnosis = talon.ChildBirthResultDiagnosis.Value,
				deathReason = talon.DeathReason.Value,
				newborns = new System.Collections.Generic.List<newborn>()
			};
			ticket.Fill(talon);
			if (!talon.ArrivalDate.IsNull)
				ticket.arrivalDate = talon.ArrivalDate.Value;
			if (!talon.BirthDateTime.IsNull)
				ticket.birthDateTime = talon.BirthDateTime.Value;
			if (!talon.TotalChildrenCount.IsNull)
				ticket.totalChildrenCount = talon.TotalChildrenCount.Value;
			foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_NEWBORN_INFO info in talon.ChildbirthCertificateNewbornInfos)
			{
				ticket.newborns.Add(new newborn
				{
					gender = info.Gender.IsNull ? 0 : info.Gender.Value,
					height = info.Height.IsNull ? 0 : info.Height.Value,
					weight = info.Weight.IsNull ? 0 : info.Weight.Value,
					deathReason = info.DeathReason.Value
				});
			}
			return new ChildbirthCertTick2PutInfo { medicalOrganization = ChildbirthCertOrgInfo.Of(talon), ticket2 = ticket };
		}
	}
}
