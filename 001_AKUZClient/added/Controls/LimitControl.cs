// Added: LimitControl, which PaidServicesAmbulanceEventFormNew shows for a contract by its payer and no file declares,
// written from that caller (it fills the value labels and docks the panel in its payment group box).
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The payment panel of a contract paid within a DMS policy limit (WhoIsPayer.Limit): captioned value labels that the form fills.
	/// </summary>
	public class LimitControl : PaymentPanelControl
	{
		public readonly Label ContractCostlabel = ValueLabel();
		public readonly Label Ostatoklabel = ValueLabel();
		public readonly Label LimitOstatok = ValueLabel();
		public readonly Label AllLimitLabel = ValueLabel();

		public LimitControl()
		{
			AddRow("Стоимость договора:", ContractCostlabel);
			AddRow("Остаток:", Ostatoklabel);
			AddRow("Остаток лимита:", LimitOstatok);
			AddRow("Лимит полиса ДМС:", AllLimitLabel);
		}
	}
}
