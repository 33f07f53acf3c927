// Added (no file of 001 declares it): the dialog in which ApplyHospitalStandartForm asks why a required appointment of
// the standard is left out (Delete on the appointment); on "ОК" the reason (Template) is kept with the appointment.
// Written from its caller, on PlainDialogForm as the other reason dialogs.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>The reason of cancelling a required appointment of a hospital standard, as free text.</summary>
	public class ReasonForCancellationForm : PlainDialogForm
	{
		private readonly TextBox reasonBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

		public ReasonForCancellationForm()
			: base("Причина отмены")
		{
			Body.Controls.Add(reasonBox);
		}

		/// <summary>The reason as entered; set when the dialog is closed with "ОК".</summary>
		public string Template { get; private set; }

		protected override bool TryAccept(out object result)
		{
			if (string.IsNullOrWhiteSpace(reasonBox.Text))
			{
				MessageBox.Show("Укажите причину отмены", "Причина отмены", MessageBoxButtons.OK, MessageBoxIcon.Information);
				result = null;
				return false;
			}
			Template = reasonBox.Text;
			result = Template;
			return true;
		}
	}
}
