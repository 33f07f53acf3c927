using System.Drawing;
using System.Windows.Forms;

// Added: a row of DCIValuationMainPanel.Patientspanel in ExecuteDestinationsCommonForm; no file declares it.
// Written from the form: the assignment's name (FIOlabel), the assignment in Tag, and a button whose text the form
// sets to "done(refused) of all" and that opens the assignment's items.
namespace AKUZ.Client
{
	/// <summary>An assignment of a group with its progress, 34 pixels high.</summary>
	public class DCPatientInfoPanel : UserControl
	{
		/// <summary>The assignment's name.</summary>
		public Label FIOlabel;

		/// <summary>Shows the progress and opens the assignment's items.</summary>
		public Button OpenPatientbutton;

		public DCPatientInfoPanel()
		{
			FIOlabel = new Label();
			OpenPatientbutton = new Button();
			SuspendLayout();

			OpenPatientbutton.Dock = DockStyle.Right;
			OpenPatientbutton.Width = 110;
			OpenPatientbutton.Name = "OpenPatientbutton";

			FIOlabel.Dock = DockStyle.Fill;
			FIOlabel.TextAlign = ContentAlignment.MiddleLeft;
			FIOlabel.Name = "FIOlabel";

			Controls.Add(FIOlabel);
			Controls.Add(OpenPatientbutton);
			Name = "DCPatientInfoPanel";
			Size = new Size(500, 34);
			ResumeLayout(false);
		}
	}
}
