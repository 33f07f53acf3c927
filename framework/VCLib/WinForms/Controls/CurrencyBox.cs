using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A box for an amount: digits, one decimal separator (up to DecimalDigits places) and a minus sign when
	/// MinValue allows it. Value is the amount of the text (0 when it is empty), kept within MinValue..MaxValue
	/// (a number out of range is shown in red and Value keeps the nearest bound); a negative amount is shown in
	/// NegativeNumberColor. Leaving the box writes the amount back with DecimalDigits places.
	/// </summary>
	public class CurrencyBox : TextBox
	{
		private Color normalForeColor;
		private bool formatting;

		public CurrencyBox()
		{
			MaxValue = decimal.MaxValue;
			MinValue = decimal.MinValue;
			DecimalDigits = 2;
			NegativeNumberColor = Color.Red;
			normalForeColor = ForeColor;
			TextAlign = HorizontalAlignment.Right;
		}

		public decimal MaxValue { get; set; }

		public decimal MinValue { get; set; }

		/// <summary>The decimal places of the amount.</summary>
		[DefaultValue(2)]
		public int DecimalDigits { get; set; }

		public Color NegativeNumberColor { get; set; }

		/// <summary>The amount of the text within MinValue..MaxValue; setting it writes the text.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Value
		{
			get
			{
				decimal value;
				if (!TryParse(Text, out value))
					return Math.Max(MinValue, Math.Min(MaxValue, 0m));
				return Math.Max(MinValue, Math.Min(MaxValue, Math.Round(value, Math.Max(0, DecimalDigits))));
			}
			set { Text = Format(value); }
		}

		private string Format(decimal value)
		{
			return value.ToString("F" + Math.Max(0, DecimalDigits), CultureInfo.CurrentCulture);
		}

		private static bool TryParse(string text, out decimal value)
		{
			text = (text ?? string.Empty).Trim().Replace(" ", string.Empty).Replace('.', ',');
			return decimal.TryParse(text, NumberStyles.Number, CultureInfo.GetCultureInfo("ru-RU"), out value);
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			if (!formatting)
				normalForeColor = ForeColor;
			base.OnForeColorChanged(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			var c = e.KeyChar;
			var separator = c == '.' || c == ',';
			if (!char.IsControl(c) && !char.IsDigit(c)
				&& !(separator && DecimalDigits > 0 && Text.IndexOfAny(new[] { '.', ',' }) < 0)
				&& !(c == '-' && MinValue < 0 && SelectionStart == 0 && !Text.Contains("-")))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			decimal value;
			var parsed = TryParse(Text, out value);
			formatting = true;
			try
			{
				ForeColor = parsed && (value < MinValue || value > MaxValue) || parsed && value < 0 ? NegativeNumberColor : normalForeColor;
			}
			finally
			{
				formatting = false;
			}
			base.OnTextChanged(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (Text.Trim().Length > 0)
				Text = Format(Value);
		}
	}
}
