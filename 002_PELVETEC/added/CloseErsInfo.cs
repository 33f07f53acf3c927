using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to close a certificate.</summary>
	[Serializable]
	public class CloseErsInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The certificate and the reason for closing it.</summary>
		public CloseParams closeParams;

		/// <summary>The request to close the talon's certificate: the organisation, the certificate's number, and the
		/// reason of its closing (code and text) when the talon has one.</summary>
		public static CloseErsInfo GetCloseErsInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			var parameters = new CloseParams { ersNumber = talon.ErsNumber.Value };
			var close = talon.ChildbirthCertificateClose;
			if (close != null && !close.CloseReason.IsNull)
			{
				parameters.reasonCode = close.CloseReason.Value;
				parameters.reasonMessage = close.CloseReason.ToString(null, null);
			}
			return new CloseErsInfo { medicalOrganization = ChildbirthCertOrgInfo.Of(talon), closeParams = parameters };
		}
	}
}
