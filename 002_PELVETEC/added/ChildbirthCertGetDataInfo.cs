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

		/// <summary>The request for the data of the talon's certificate: the organisation, the certificate's number and
		/// the woman's SNILS.</summary>
		public static ChildbirthCertGetDataInfo CreateGetInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			return new ChildbirthCertGetDataInfo
			{
				medicalOrganization = ChildbirthCertOrgInfo.Of(talon),
				getErsDataParams = new ErsSearchParams { ersNumber = talon.ErsNumber.Value, snils = talon.FssSnils.Value }
			};
		}
	}
}
