// Added (no file of 001 declares it): ChangeCostForm, the dialog in which EditServicesForm changes the discount and the
// price of the selected service's rows. Written from its caller.
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The discount (percent) and the unit price for the service named in the caption; "ОК" gives them as a table of one
	/// entry, discount as key and price as value, with -1 for a box left empty (EditServicesForm then leaves that value
	/// as it is); "Отмена" gives nothing.
	/// </summary>
	public class ChangeCostForm : PlainDialogForm
	{
		private readonly TextBox percentBox = new TextBox();

		private readonly TextBox costBox = new TextBox();

		public ChangeCostForm(string serviceName)
			: base("Изменение стоимости: " + serviceName)
		{
			var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, RowCount = 2, AutoSize = true };
			table.Controls.Add(new Label { Text = "Скидка, %", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
			table.Controls.Add(percentBox, 1, 0);
			table.Controls.Add(new Label { Text = "Стоимость", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
			table.Controls.Add(costBox, 1, 1);
			percentBox.Width = costBox.Width = 150;
			Body.Controls.Add(table);
			Size = new System.Drawing.Size(360, 160);
		}

		protected override bool TryAccept(out object result)
		{
			result = null;
			decimal percent, cost;
			if (!Read(percentBox, "Скидка, %", 100, out percent) || !Read(costBox, "Стоимость", decimal.MaxValue, out cost))
				return false;
			Hashtable table = new Hashtable();
			table.Add(percent, cost);
			result = table;
			return true;
		}

		private bool Read(TextBox box, string caption, decimal max, out decimal value)
		{
			value = -1;
			string text = box.Text.Trim();
			if (text.Length == 0)
				return true;
			if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) && value >= 0 && value <= max)
				return true;
			MessageBox.Show(this, "Неверное значение: " + caption, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			box.Focus();
			return false;
		}
	}
}
