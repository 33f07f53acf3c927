using System.Drawing;
using System.Windows.Forms;

// Added: the collapsed row of IValuationMainPanel.Patientspanel (ImportWorkerForm,
// NewWorkerToPatientImportForm): how many patients were found (CountPatientlabel), a button to show them
// (Uncollapsebutton) and one to add a patient (AddPatientbutton); each button's Parent is the row. No file declares it.
namespace AKUZ.Client
{
	/// <summary>The collapsed list of a worker's candidate patients, 26 pixels high.</summary>
	public class PatientCollapsePanel : UserControl
	{
		/// <summary>Shows the candidate patients.</summary>
		public Button Uncollapsebutton;

		/// <summary>Adds a patient for the worker.</summary>
		public Button AddPatientbutton;

		/// <summary>"Найдено N пациентов".</summary>
		public Label CountPatientlabel;

		public PatientCollapsePanel()
		{
			Uncollapsebutton = new Button();
			AddPatientbutton = new Button();
			CountPatientlabel = new Label();
			SuspendLayout();

			Uncollapsebutton.Dock = DockStyle.Left;
			Uncollapsebutton.Width = 26;
			Uncollapsebutton.Text = "+";
			Uncollapsebutton.Name = "Uncollapsebutton";

			AddPatientbutton.Dock = DockStyle.Right;
			AddPatientbutton.Width = 26;
			AddPatientbutton.Text = "+";
			AddPatientbutton.Name = "AddPatientbutton";

			CountPatientlabel.Dock = DockStyle.Fill;
			CountPatientlabel.TextAlign = ContentAlignment.MiddleLeft;
			CountPatientlabel.Name = "CountPatientlabel";

			Controls.Add(CountPatientlabel);
			Controls.Add(AddPatientbutton);
			Controls.Add(Uncollapsebutton);
			Name = "PatientCollapsePanel";
			Size = new Size(500, 26);
			ResumeLayout(false);
		}
	}
}
