using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// The certificate data of an electronic signature, as the server's "GetSignInfo" process returns it for the
	/// signature bytes of a CARD_NOTE_SIGNATURE (002's SignInfoWrapper carries it).
	/// </summary>
	[Serializable]
	public class SignInfo
	{
		/// <summary>The certificate is valid up to this moment.</summary>
		public DateTime NotAfter { get; set; }

		/// <summary>The certificate is valid from this moment.</summary>
		public DateTime NotBefore { get; set; }

		/// <summary>The serial number of the certificate; null when the signature holds none.</summary>
		public string SerialNumber { get; set; }
	}
}
