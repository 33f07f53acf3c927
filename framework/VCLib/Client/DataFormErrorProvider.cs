using System.Linq;
using System.Windows.Forms;

namespace VCLib.Client
{
	/// <summary>
	/// The data form's error provider: the Windows Forms one, whose mark Mono puts into the control's parent just under
	/// the control; SetError brings the marks of the parent to the front, as .NET shows them, so a mark inside the
	/// control (a negative icon padding, at a box that reaches to the form's edge) is seen and shows its message.
	/// </summary>
	public class DataFormErrorProvider : ErrorProvider
	{
		public new void SetError(Control control, string value)
		{
			base.SetError(control, value);
			if (control.Parent != null)
				foreach (var mark in control.Parent.Controls.Cast<Control>().Where(c => c.GetType().DeclaringType == typeof(ErrorProvider)).ToList())
					mark.BringToFront();
		}
	}
}
