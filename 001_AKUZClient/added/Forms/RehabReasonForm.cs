// Added: RehabReasonForm, the dialog in which RehabRegistryForm edits the reason of including a patient in the
// rehabilitation register or of excluding him (it reads DiscardData and Reason); no file declares it. Written from
// its caller.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// A reason, as free text: the dialog opens with the reason given and closes with the text as edited.
	/// </summary>
	public class RehabReasonForm : PlainDialogForm
	{
		private readonly TextBox reasonBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

		public RehabReasonForm(string reason, string caption)
			: base(caption)
		{
			reasonBox.Text = reason ?? string.Empty;
			Reason = reason;
			Body.Controls.Add(reasonBox);
		}

		/// <summary>The reason: as given until the dialog is closed with "ОК", then as edited.</summary>
		public string Reason { get; private set; }

		protected override bool TryAccept(out object result)
		{
			Reason = reasonBox.Text;
			result = Reason;
			return true;
		}
	}
}
