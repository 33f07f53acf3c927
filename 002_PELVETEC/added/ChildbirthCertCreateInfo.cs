using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to create a certificate.</summary>
	[Serializable]
	public class ChildbirthCertCreateInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The woman.</summary>
		public person personInfo;

		/// <summary>When the woman was registered.</summary>
		public DateTime registerDate;

		/// <summary>The pregnancy.</summary>
		public pregnancyInformation pregnancyInformation;

		/// <summary>
		/// The request to create the certificate of the talon's woman: the organisation, the woman, the date she was
		/// registered, and the pregnancy as a first talon gives it (registered before the 12th week when its length at
		/// registration is under 12 weeks); a talon of another kind gives no pregnancy.
		/// </summary>
		public static ChildbirthCertCreateInfo GetCreateInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			var info = new ChildbirthCertCreateInfo { medicalOrganization = ChildbirthCertOrgInfo.Of(talon), personInfo = personInfoFull.Of(talon) };
			if (!talon.RegisterDate.IsNull)
				info.registerDate = talon.RegisterDate.Value;
			var first = talon as AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_1;
			if (first != null)
			{
				info.pregnancyInformation = new pregnancyInformation
				{
					isMultiplePregnancy = !first.IsMultiplePregnancy.IsNull && first.IsMultiplePregnancy.Value,
					obstetricStatus = first.ObstetricState.IsNull ? 0 : first.ObstetricState.Value,
					pregnancyWomanId = first.PregnancyWomanId.Value,
					estimatedBirthDate = first.EstimatedBirthDate.IsNull ? (DateTime?)null : first.EstimatedBirthDate.Value,
					abortionDate = first.AbortionDate.IsNull ? (DateTime?)null : first.AbortionDate.Value,
					pregnancyTimeOnCreateErs = first.PregnancyTimeOnRegisterDate.IsNull ? 0 : first.PregnancyTimeOnRegisterDate.Value,
					pregn12wFlag = !first.PregnancyTimeOnRegisterDate.IsNull && first.PregnancyTimeOnRegisterDate.Value < 12
				};
			}
			return info;
		}
	}
}
