using System;
using System.ComponentModel;
using System.Globalization;
using PriteTra.UI;

namespace VCLib.Client
{
	/// <summary>
	/// A date box of the VCLib forms: a VCLibDateBox with the input Format and the calendar button (UseButton), whose
	/// value is also CurrentDateTime: the bound date, or without a binding the date typed or set.
	/// </summary>
	public class DbcDateTimeBox : VCLibDateBox
	{
		private DateTime? unboundValue;

		/// <summary>What is typed into the box.</summary>
		[DefaultValue(InputFormat.Date)]
		public InputFormat Format
		{
			get { return InputDateFormat; }
			set { InputDateFormat = value; }
		}

		/// <summary>Shows the calendar button.</summary>
		[DefaultValue(true)]
		public bool UseButton
		{
			get { return ButtonVisible; }
			set { ButtonVisible = value; }
		}

		/// <summary>The date of the box: the bound value, else the one set or typed; null when empty.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime? CurrentDateTime
		{
			get
			{
				if (IsBound)
					return DataObject.GetAttribute(DataPath) as DateTime?;
				return unboundValue;
			}
			set
			{
				unboundValue = value;
				Text = value.HasValue ? value.Value.ToString(Pattern, CultureInfo.InvariantCulture) : string.Empty;
			}
		}

		private bool IsBound
		{
			get { return DataObject != null && DataPath != null && DataPath.Count > 0; }
		}

		private string Pattern
		{
			get
			{
				return InputDateFormat == InputFormat.Time ? BoundValueFormat.TimeFormat
					: InputDateFormat == InputFormat.DateTime ? BoundValueFormat.DateTimeFormat
					: BoundValueFormat.DateFormat;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (IsBound)
				return;
			DateTime typed;
			var text = Text.Trim();
			if (text.Length == 0)
				unboundValue = null;
			else if (DateTime.TryParseExact(text, Pattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out typed))
				unboundValue = typed;
		}
	}
}
