// Added: GuatranteeControl, which PaidServicesAmbulanceEventFormNew shows for a contract by its payer and no file declares,
// written from that caller (it fills the value labels and docks the panel in its payment group box).
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The payment panel of a contract paid by a guarantee letter (WhoIsPayer.Guarantee); the form wires GuaranteePaylinkLabel to open the letter: captioned value labels that the form fills.
	/// </summary>
	public class GuatranteeControl : PaymentPanelControl
	{
		public readonly LinkLabel GuaranteePaylinkLabel = new LinkLabel { AutoSize = true, Anchor = AnchorStyles.Left };
		public readonly Label ContractCostlabel = ValueLabel();
		public readonly Label AllGuaranteeLimitLabel = ValueLabel();
		public readonly Label Ostatoklabel = ValueLabel();

		public GuatranteeControl()
		{
			AddWide(GuaranteePaylinkLabel);
			AddRow("Стоимость договора:", ContractCostlabel);
			AddRow("Лимит гарантийного письма:", AllGuaranteeLimitLabel);
			AddRow("Остаток лимита:", Ostatoklabel);
		}
	}
}
