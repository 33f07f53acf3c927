using System.Drawing;
using System.Windows.Forms;

// Added: the block of one imported worker in ImportWorkerForm and NewWorkerToPatientImportForm; no file
// declares it. Written from those forms: a header (FIOlabel with the worker's name and birth date, MoreInfobutton) and
// Patientspanel, which holds the worker's candidate patients (PatientInfoPanel rows, or a PatientCollapsePanel). The
// forms find the block from a button by its parents (header button: Parent.Parent; row button: Parent.Parent.Parent),
// keep the worker in Tag, and set the height to the 36-pixel header plus 26 per row.
namespace AKUZ.Client
{
	/// <summary>A worker of the import with the patients found for it.</summary>
	public class IValuationMainPanel : UserControl
	{
		private readonly Panel headerPanel;

		/// <summary>The worker's name and birth date.</summary>
		public Label FIOlabel;

		/// <summary>Opens the worker's data.</summary>
		public Button MoreInfobutton;

		/// <summary>The rows of the worker's candidate patients.</summary>
		public Panel Patientspanel;

		public IValuationMainPanel()
		{
			headerPanel = new Panel();
			FIOlabel = new Label();
			MoreInfobutton = new Button();
			Patientspanel = new Panel();
			headerPanel.SuspendLayout();
			SuspendLayout();

			MoreInfobutton.Dock = DockStyle.Right;
			MoreInfobutton.Width = 90;
			MoreInfobutton.Text = "Подробнее";
			MoreInfobutton.Name = "MoreInfobutton";

			FIOlabel.Dock = DockStyle.Fill;
			FIOlabel.TextAlign = ContentAlignment.MiddleLeft;
			FIOlabel.Font = new Font(FIOlabel.Font, FontStyle.Bold);
			FIOlabel.Name = "FIOlabel";

			headerPanel.Dock = DockStyle.Top;
			headerPanel.Height = 36;
			headerPanel.Controls.Add(FIOlabel);
			headerPanel.Controls.Add(MoreInfobutton);

			Patientspanel.Dock = DockStyle.Fill;
			Patientspanel.Name = "Patientspanel";

			Controls.Add(Patientspanel);
			Controls.Add(headerPanel);
			BorderStyle = BorderStyle.FixedSingle;
			Name = "IValuationMainPanel";
			Size = new Size(500, 36);

			headerPanel.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
