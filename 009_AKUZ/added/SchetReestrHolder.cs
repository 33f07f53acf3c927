using System.Collections.Generic;
using System.Threading;
using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// The invoices sent for calculation or transfer: a sender waits on the BillResponse of an invoice
	/// (billsResetEvents by the invoice's ID) until RabbitMQProcessHandler hands it the answer or the error
	/// and sets its event.
	/// </summary>
	public class SchetReestrHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "SchetReestrHolder");

		/// <summary>
		/// The answers awaited, by the invoice's ID; locked on itself.
		/// </summary>
		internal static readonly Dictionary<string, BillResponse> billsResetEvents = new Dictionary<string, BillResponse>();

		public SchetReestrHolder()
		{
			Description = "Счета-реестры";
		}

		/// <summary>
		/// The answer to one invoice: Response on success, Error on failure; Event is set when either came.
		/// </summary>
		internal class BillResponse
		{
			public readonly ManualResetEvent Event = new ManualResetEvent(false);

			public object Response;

			public object Error;
		}
	}
}
