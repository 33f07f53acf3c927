// Added: GetDateForm, the date window that MovementControlWizardForm, HospitalReestrForm and RegisterForm
// show (they set Text, LabelText and Date and read Date after "OK"); no file declares it. Written from its callers.
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>One date, asked with the caller's caption and label.</summary>
	public class GetDateForm : PlainWindowForm
	{
		private readonly Label label = new Label { Text = "Дата", AutoSize = false };
		private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short };

		public GetDateForm()
			: base("Дата")
		{
			AddRow(null, label);
			AddRow(null, picker);
			ClientSize = new System.Drawing.Size(300, 110);
		}

		/// <summary>The text above the date.</summary>
		public string LabelText
		{
			get { return label.Text; }
			set { label.Text = value; }
		}

		/// <summary>The date offered and, after "OK", the date chosen (without time).</summary>
		public DateTime Date
		{
			get { return picker.Value.Date; }
			set { picker.Value = value < picker.MinDate ? picker.MinDate : value; }
		}
	}
}
