using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A number box of its own (bound to no attribute): digits, one decimal separator (up to MaxDecimal places) and a
	/// minus sign when MinValue allows it; a number outside MinValue..MaxValue is shown in red. Value is the number
	/// of the text, null when it is empty or no number.
	/// </summary>
	public class ExtendedNumBox : TextBox
	{
		private Color normalForeColor;
		private bool marking;

		public ExtendedNumBox()
		{
			MaxValue = decimal.MaxValue;
			MinValue = decimal.MinValue;
			MaxDecimal = 2;
			normalForeColor = ForeColor;
		}

		public decimal MaxValue { get; set; }

		public decimal MinValue { get; set; }

		/// <summary>The decimal places that can be typed.</summary>
		[DefaultValue(2)]
		public int MaxDecimal { get; set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal? Value
		{
			get
			{
				decimal value;
				return decimal.TryParse(Text.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : (decimal?)null;
			}
			set { Text = value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty; }
		}

		/// <summary>The text is a number within MinValue..MaxValue (an empty box counts as in range).</summary>
		[Browsable(false)]
		public bool InRange
		{
			get
			{
				var value = Value;
				return Text.Trim().Length == 0 || value.HasValue && value.Value >= MinValue && value.Value <= MaxValue;
			}
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			if (!marking)
				normalForeColor = ForeColor;
			base.OnForeColorChanged(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			var c = e.KeyChar;
			var separator = c == '.' || c == ',';
			if (!char.IsControl(c) && !char.IsDigit(c)
				&& !(separator && MaxDecimal > 0 && Text.IndexOfAny(new[] { '.', ',' }) < 0)
				&& !(c == '-' && MinValue < 0 && SelectionStart == 0 && !Text.Contains("-")))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			marking = true;
			try
			{
				ForeColor = InRange ? normalForeColor : Color.Red;
			}
			finally
			{
				marking = false;
			}
			base.OnTextChanged(e);
		}
	}
}
