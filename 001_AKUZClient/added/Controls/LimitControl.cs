// Added: LimitControl, which PaidServicesAmbulanceEventFormNew shows for a contract by its payer and no file declares,
// written from that caller (it fills the value labels and docks the panel in its payment group box).
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The payment panel of a contract paid within a DMS policy limit (WhoIsPayer.Limit): captioned value labels that the form fills.
	/// </summary>
	public class LimitControl : UserControl
	{
		public readonly Label ContractCostlabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
		public readonly Label Ostatoklabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
		public readonly Label LimitOstatok = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
		public readonly Label AllLimitLabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left };

		public LimitControl()
		{
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			table.Controls.Add(new Label { Text = "Стоимость договора:", AutoSize = true, Anchor = AnchorStyles.Left });
			table.Controls.Add(ContractCostlabel);
			table.Controls.Add(new Label { Text = "Остаток:", AutoSize = true, Anchor = AnchorStyles.Left });
			table.Controls.Add(Ostatoklabel);
			table.Controls.Add(new Label { Text = "Остаток лимита:", AutoSize = true, Anchor = AnchorStyles.Left });
			table.Controls.Add(LimitOstatok);
			table.Controls.Add(new Label { Text = "Лимит полиса ДМС:", AutoSize = true, Anchor = AnchorStyles.Left });
			table.Controls.Add(AllLimitLabel);
			Controls.Add(table);
		}
	}
}
