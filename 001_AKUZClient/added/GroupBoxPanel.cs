using System.Drawing;
using System.Windows.Forms;

// Added: a row of SelectFirstPointForm's list of first route points; no file declares it. Written from the
// form: a framed panel whose label (Namelabel) shows the point's name and carries the point in Tag; the form sets the
// row's height from the label's text and colours the label on hover.
namespace AKUZ.Client
{
	/// <summary>A framed row with one name label.</summary>
	public class GroupBoxPanel : UserControl
	{
		private readonly GroupBox groupBox;

		/// <summary>The label with the row's text.</summary>
		public Label Namelabel;

		public GroupBoxPanel()
		{
			groupBox = new GroupBox();
			Namelabel = new Label();
			groupBox.SuspendLayout();
			SuspendLayout();

			Namelabel.Dock = DockStyle.Fill;
			Namelabel.BackColor = SystemColors.ControlLight;
			Namelabel.TextAlign = ContentAlignment.MiddleLeft;
			Namelabel.Cursor = Cursors.Hand;
			Namelabel.Name = "Namelabel";

			groupBox.Dock = DockStyle.Fill;
			groupBox.Controls.Add(Namelabel);

			Controls.Add(groupBox);
			Name = "GroupBoxPanel";
			Size = new Size(300, 60);

			groupBox.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
