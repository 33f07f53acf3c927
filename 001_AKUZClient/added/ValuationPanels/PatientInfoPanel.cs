using System.Drawing;
using System.Windows.Forms;

// Added: a candidate patient's row in IValuationMainPanel.Patientspanel (ImportWorkerForm,
// NewWorkerToPatientImportForm); no file declares it. Written from those forms: the patient's name and birth date
// (FIOlabel), the patient in Tag, the buttons to open the patient, to take it as the worker's patient and to drop it
// (each button's Parent is the row); the forms colour the row (BackColor) by whether it is the linked patient.
namespace AKUZ.Client
{
	/// <summary>A candidate patient of a worker, 26 pixels high.</summary>
	public class PatientInfoPanel : UserControl
	{
		/// <summary>The patient's name and birth date.</summary>
		public Label FIOlabel;

		/// <summary>Opens the patient.</summary>
		public Button OpenPatientbutton;

		/// <summary>Takes this patient as the worker's patient.</summary>
		public Button TruePatientbutton;

		/// <summary>Drops this patient from the candidates.</summary>
		public Button Deletebutton;

		public PatientInfoPanel()
		{
			FIOlabel = new Label();
			OpenPatientbutton = new Button();
			TruePatientbutton = new Button();
			Deletebutton = new Button();
			SuspendLayout();

			Deletebutton.Dock = DockStyle.Right;
			Deletebutton.Width = 26;
			Deletebutton.Text = "X";
			Deletebutton.Name = "Deletebutton";

			TruePatientbutton.Dock = DockStyle.Right;
			TruePatientbutton.Width = 26;
			TruePatientbutton.Text = "V";
			TruePatientbutton.Name = "TruePatientbutton";

			OpenPatientbutton.Dock = DockStyle.Right;
			OpenPatientbutton.Width = 26;
			OpenPatientbutton.Text = "...";
			OpenPatientbutton.Name = "OpenPatientbutton";

			FIOlabel.Dock = DockStyle.Fill;
			FIOlabel.TextAlign = ContentAlignment.MiddleLeft;
			FIOlabel.Name = "FIOlabel";

			Controls.Add(FIOlabel);
			Controls.Add(OpenPatientbutton);
			Controls.Add(TruePatientbutton);
			Controls.Add(Deletebutton);
			Name = "PatientInfoPanel";
			Size = new Size(500, 26);
			ResumeLayout(false);
		}
	}
}
