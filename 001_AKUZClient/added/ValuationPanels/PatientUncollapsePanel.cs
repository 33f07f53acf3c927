using System.Drawing;
using System.Windows.Forms;

// Added: the last row of the expanded IValuationMainPanel.Patientspanel (ImportWorkerForm,
// NewWorkerToPatientImportForm): a button that collapses the candidate patients again (Collapsebutton); the
// button's Parent is the row. No file declares it; the counterpart of PatientCollapsePanel.
namespace AKUZ.Client
{
	/// <summary>The row that collapses a worker's expanded list of candidate patients, 26 pixels high.</summary>
	public class PatientUncollapsePanel : UserControl
	{
		/// <summary>Collapses the candidate patients.</summary>
		public Button Collapsebutton;

		public PatientUncollapsePanel()
		{
			Collapsebutton = new Button();
			SuspendLayout();

			Collapsebutton.Dock = DockStyle.Left;
			Collapsebutton.Width = 26;
			Collapsebutton.Text = "-";
			Collapsebutton.Name = "Collapsebutton";

			Controls.Add(Collapsebutton);
			Name = "PatientUncollapsePanel";
			Size = new Size(500, 26);
			ResumeLayout(false);
		}
	}
}
