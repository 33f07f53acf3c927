// Added: the common part of the payment panels (CompanyControl, PhysicalControl, LimitControl, GuatranteeControl) that
// PaidServicesAmbulanceEventFormNew docks in its payment group box.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// A payment panel: rows of a caption and a value label that the form fills.
	/// </summary>
	public class PaymentPanelControl : UserControl
	{
		private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

		public PaymentPanelControl()
		{
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			Controls.Add(table);
		}

		/// <summary>A value label, as the panels declare them.</summary>
		protected static Label ValueLabel()
		{
			return new Label { AutoSize = true, Anchor = AnchorStyles.Left };
		}

		/// <summary>Adds a row: the caption and the value.</summary>
		protected void AddRow(string caption, Control value)
		{
			table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
			table.Controls.Add(value);
		}

		/// <summary>Adds a control over both columns.</summary>
		protected void AddWide(Control control)
		{
			table.Controls.Add(control);
			table.SetColumnSpan(control, 2);
		}
	}
}
