using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

// Added: the move form of MainOMSRegistryForm2 ("Перенос времени приема"); no file declares it. Written from
// the registry form: while it is open (mtef), a click on a schedule slot moves the entry it holds (_ebase) to that slot
// and the registry closes it. It shows which entry is being moved.
namespace AKUZ.Client
{
	/// <summary>A small window that holds the appointment being moved until a new slot is chosen.</summary>
	public class MoveTimeEntryForm : Form
	{
		/// <summary>The appointment being moved.</summary>
		public ENTRY_BASE _ebase;

		public MoveTimeEntryForm(ENTRY_BASE ebase)
		{
			_ebase = ebase;
			Label hint = new Label();
			SuspendLayout();
			hint.Dock = DockStyle.Fill;
			hint.TextAlign = ContentAlignment.MiddleCenter;
			hint.Text = "Перенос времени приема: выберите новый талон в расписании"
				+ (ebase != null ? "\n" + ebase.DisplayName : string.Empty);
			Controls.Add(hint);
			Text = "Перенос времени приема";
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			TopMost = true;
			ClientSize = new Size(340, 70);
			Name = "MoveTimeEntryForm";
			ResumeLayout(false);
		}
	}
}
