using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A text box (not bound) for a whole number of InputType: it takes only digits (and a leading minus for
	/// Integer); Value is the number typed (empty text counts as 0; below the smallest allowed number, that number).
	/// </summary>
	public class NumberTextBox : TextBox
	{
		[DefaultValue(NumberEditType.Integer)]
		public NumberEditType InputType { get; set; }

		/// <summary>The number in the box; setting it shows the number.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Value
		{
			get
			{
				decimal value;
				if (!decimal.TryParse(Text.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
					value = 0;
				return Math.Max(value, Minimum);
			}
			set { Text = Math.Max(Math.Truncate(value), Minimum).ToString(CultureInfo.InvariantCulture); }
		}

		private decimal Minimum
		{
			get
			{
				return InputType == NumberEditType.NaturalNumber ? 1m
					: InputType == NumberEditType.PositiveInt ? 0m
					: decimal.MinValue;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
				&& !(e.KeyChar == '-' && InputType == NumberEditType.Integer && SelectionStart == 0 && !Text.Contains("-")))
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
