using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>
	/// A request to the birth-certificate (ERS) service about the care during the pregnancy: with a visit, the visit
	/// (the server sends it as consultation info); without one, the obstetric status of the first talon.
	/// </summary>
	[Serializable]
	public class VisitsInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The number of the certificate.</summary>
		public string ersNumber;

		/// <summary>The obstetric status (the code of the talon's ObstetricState); null when not stated.</summary>
		public int? obstetricStatus;

		/// <summary>The visit; null for the obstetric status alone.</summary>
		public VisitInfo visit;

		/// <summary>The visit of the first talon.</summary>
		public static VisitsInfo GetVisitsInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_VISIT_INFO visitInfo)
		{
			var info = GetVisitsInfo((AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON)visitInfo.ChildbirthCertificateTalon1);
			info.visit = new VisitInfo
			{
				visitDate = visitInfo.VisitInfoDate.IsNull ? (DateTime?)null : visitInfo.VisitInfoDate.Value,
				pregnancyTimeOnVisitDate = visitInfo.PregnancyTimeOnVisitDate.IsNull ? (int?)null : visitInfo.PregnancyTimeOnVisitDate.Value,
				scheduledVisitDate = visitInfo.ScheduledVisitDate.IsNull ? (DateTime?)null : visitInfo.ScheduledVisitDate.Value,
				isNoVisit = !visitInfo.IsNoVisitInfo.IsNull && visitInfo.IsNoVisitInfo.Value
			};
			return info;
		}

		/// <summary>The obstetric status of the talon (a first talon states it), without a visit.</summary>
		public static VisitsInfo GetVisitsInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			var info = new VisitsInfo { medicalOrganization = ChildbirthCertOrgInfo.Of(talon), ersNumber = talon.ErsNumber.Value };
			var first = talon as AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_1;
			if (first != null && !first.ObstetricState.IsNull)
				info.obstetricStatus = first.ObstetricState.Value;
			return info;
		}
	}
}
