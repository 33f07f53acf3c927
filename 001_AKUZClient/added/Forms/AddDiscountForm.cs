// Added: AddDiscountForm, which EditGroupServicesForm opens over the services of a valuation with their
// group discounts (DiscountElement) and whose result (the list) it copies back; no file declares it. Written from its
// caller.
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The group discount (in percent) of each service, edited in a table; "ОК" gives the list back with the new
	/// discounts.
	/// </summary>
	public class AddDiscountForm : PlainDialogForm
	{
		private readonly List<DiscountElement> elements;
		private readonly DataGridView grid = new DataGridView
		{
			Dock = DockStyle.Fill,
			AllowUserToAddRows = false,
			AllowUserToDeleteRows = false,
			RowHeadersVisible = false,
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
		};

		public AddDiscountForm(List<DiscountElement> elements)
			: base("Групповая скидка")
		{
			this.elements = elements ?? new List<DiscountElement>();
			grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Услуга", ReadOnly = true, FillWeight = 75 });
			grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Скидка, %", FillWeight = 25 });
			foreach (var element in this.elements)
			{
				var name = element.service == null ? string.Empty : element.service.Name.Value;
				grid.Rows.Add(name, element.Discount < 0 ? "0" : element.Discount.ToString(CultureInfo.CurrentCulture));
			}
			Body.Controls.Add(grid);
		}

		protected override bool TryAccept(out object result)
		{
			result = null;
			grid.EndEdit();
			var discounts = new decimal[elements.Count];
			for (int i = 0; i < elements.Count; i++)
			{
				var text = System.Convert.ToString(grid.Rows[i].Cells[1].Value, CultureInfo.CurrentCulture);
				decimal value;
				if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) || value < 0 || value > 100)
				{
					MessageBox.Show("Скидка задаётся числом от 0 до 100.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				discounts[i] = value;
			}
			for (int i = 0; i < elements.Count; i++)
				elements[i].Discount = discounts[i];
			result = elements;
			return true;
		}
	}
}
