using AKUZ.Entities;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The process "CashMachineSendProcess" on a payment (CONTRACT_PAYMENT): the server's CashMachineIntegrationHolder
	/// sends the payment's receipt (or the refund of a payment) to the cash machine given by the parameter "CashCode".
	/// </summary>
	public static class CashMachineSendProcess
	{
		public const string Name = "CashMachineSendProcess";

		/// <summary>The process for the payment; the caller sets its parameters and runs it.</summary>
		public static Process Create(CONTRACT_PAYMENT payment)
		{
			return new Process(Name, payment);
		}
	}
}
