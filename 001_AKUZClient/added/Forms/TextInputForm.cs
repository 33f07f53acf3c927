// Added: TextInputForm, which IpraUserClientModule opens (as TextInputForm and TextInputForm1) and no file
// declares, written in its plainest working form from its callers.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The prompt in which IpraUserClientModule asks for the reason of a detach or decline: "ОК" gives the text typed
	/// (an empty string when none; the callers tell the two apart), "Отмена" gives null.
	/// </summary>
	public class TextInputForm : PlainDialogForm
	{
		private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

		public TextInputForm()
			: base("Причина")
		{
			Body.Controls.Add(textBox);
		}

		protected override bool TryAccept(out object result)
		{
			result = textBox.Text;
			return true;
		}
	}
}
