// Stand-in for the cash-register client's receipt (see KkmIntegration.csproj).
using System;
using System.Collections.Generic;

namespace VCLib.Client.KkmIntegration
{
	/// <summary>A receipt to register: its command id, kind, means of payment, sums, lines and extra printed text.</summary>
	public class PaymentInfo
	{
		/// <summary>Id of the command (the payment receipt's id), so that a repeated command is not registered twice.</summary>
		public Guid IdCommand;

		public TypeCheck typeCheck;

		public PaymentType paymentType;

		/// <summary>The number of the payment receipt.</summary>
		public int receiptNumber;

		/// <summary>Total of the receipt.</summary>
		public decimal cost;

		/// <summary>The part of the total paid in cash.</summary>
		public decimal cashCost;

		/// <summary>The lines of the receipt.</summary>
		public List<RegisterContainer> registerContainers;

		/// <summary>Text lines printed on the receipt besides the goods.</summary>
		public List<string> additionalPrintText;
	}
}
