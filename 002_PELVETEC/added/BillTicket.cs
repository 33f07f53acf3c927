using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>One certificate ticket in a bill of the birth-certificate (ERS) service: the certificate, the service kind, the price.</summary>
	[Serializable]
	public class BillTicket
	{
		/// <summary>The number of the certificate.</summary>
		public string ersNumber;

		/// <summary>The code of the kind of service.</summary>
		public int contractServiceType;

		/// <summary>The price.</summary>
		public decimal price;
	}
}
