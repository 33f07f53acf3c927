using System.Drawing;
using System.Windows.Forms;

// Added: the block of one assignment group in ExecuteDestinationsCommonForm; no file declares it. Written
// from the form: a header with the group's name (FIOlabel) and the expand/collapse button (Uncollapsebutton, its
// Parent.Parent is the block), Patientspanel with the group's rows (DCPatientInfoPanel), and whether the block is
// collapsed (the form keeps it: 36 pixels collapsed; expanded 44 plus 34 per row).
namespace AKUZ.Client
{
	/// <summary>An assignment group that can be expanded to its rows.</summary>
	public class DCIValuationMainPanel : UserControl
	{
		private readonly Panel headerPanel;

		/// <summary>The group's name.</summary>
		public Label FIOlabel;

		/// <summary>Expands or collapses the group.</summary>
		public Button Uncollapsebutton;

		/// <summary>The group's rows.</summary>
		public Panel Patientspanel;

		/// <summary>Whether the rows are hidden.</summary>
		public bool Collapsed { get; set; }

		public DCIValuationMainPanel()
		{
			headerPanel = new Panel();
			FIOlabel = new Label();
			Uncollapsebutton = new Button();
			Patientspanel = new Panel();
			headerPanel.SuspendLayout();
			SuspendLayout();

			Uncollapsebutton.Dock = DockStyle.Left;
			Uncollapsebutton.Width = 36;
			Uncollapsebutton.Name = "Uncollapsebutton";

			FIOlabel.Dock = DockStyle.Fill;
			FIOlabel.TextAlign = ContentAlignment.MiddleLeft;
			FIOlabel.Font = new Font(FIOlabel.Font, FontStyle.Bold);
			FIOlabel.Name = "FIOlabel";

			headerPanel.Dock = DockStyle.Top;
			headerPanel.Height = 36;
			headerPanel.Controls.Add(FIOlabel);
			headerPanel.Controls.Add(Uncollapsebutton);

			Patientspanel.Dock = DockStyle.Fill;
			Patientspanel.Name = "Patientspanel";

			Controls.Add(Patientspanel);
			Controls.Add(headerPanel);
			BorderStyle = BorderStyle.FixedSingle;
			Name = "DCIValuationMainPanel";
			Size = new Size(500, 36);
			Collapsed = true;

			headerPanel.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
