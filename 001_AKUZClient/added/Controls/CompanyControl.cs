// Added: CompanyControl, which PaidServicesAmbulanceEventFormNew shows for a contract by its payer and no file declares,
// written from that caller (it fills the value labels and docks the panel in its payment group box).
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The payment panel of a contract paid by a company (WhoIsPayer.Company): captioned value labels that the form fills.
	/// </summary>
	public class CompanyControl : PaymentPanelControl
	{
		public readonly Label ContractCostlabel = ValueLabel();
		public readonly Label Ostatoklabel = ValueLabel();

		public CompanyControl()
		{
			AddRow("Стоимость договора:", ContractCostlabel);
			AddRow("Остаток:", Ostatoklabel);
		}
	}
}
