using System;
using System.Collections.Generic;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to attach children to a certificate.</summary>
	[Serializable]
	public class AttachChildInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The mother.</summary>
		public personInfoFull personInfo;

		/// <summary>The number of the certificate.</summary>
		public string ersNumber;

		/// <summary>The children.</summary>
		public List<child> children;

		/// <summary>The request to attach the third talon's children to the certificate of their mother.</summary>
		public static AttachChildInfo GetAttachInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON_3 talon)
		{
			return new AttachChildInfo
			{
				medicalOrganization = ChildbirthCertOrgInfo.Of(talon),
				personInfo = personInfoFull.Of(talon),
				ersNumber = talon.ErsNumber.Value,
				children = child.Of(talon)
			};
		}
	}
}
