using System;

namespace SMSPDULib
{
	/// <summary>
	/// Stand-in for SMSPDULib's SMS message: the fields of a message to send (its direction, the destination number,
	/// how long the centre keeps it, the text). SMSCom2 fills them and composes no PDU from it.
	/// </summary>
	public class SMS
	{
		public SMSDirection Direction { get; set; }

		public string PhoneNumber { get; set; }

		public TimeSpan ValidityPeriod { get; set; }

		public string Message { get; set; }
	}
}
