using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>
	/// A ticket of a birth certificate (ERS): the woman, the certificate, when the ticket was made and the direction;
	/// ticket1PutInfo, ticket2PutInfo and ticket3PutInfo are the three tickets.
	/// </summary>
	[Serializable]
	public class ticketInfo
	{
		/// <summary>The woman.</summary>
		public personInfoFull personInfo;

		/// <summary>The number of the certificate.</summary>
		public string ersNumber;

		/// <summary>When the ticket was made.</summary>
		public DateTime createDate;

		/// <summary>The identifier of the direction (dir_id).</summary>
		public string dir_id;

		/// <summary>Fills what every ticket takes from its talon: the woman, the certificate's number and the date of the
		/// talon's record.</summary>
		internal void Fill(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			personInfo = personInfoFull.Of(talon);
			ersNumber = talon.ErsNumber.Value;
			if (!talon.RecordDate.IsNull)
				createDate = talon.RecordDate.Value;
		}
	}
}
