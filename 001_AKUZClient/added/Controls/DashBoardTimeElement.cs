// Added (no file of 001 declares it): DashBoardTimeElement, a row of the operating room's time line in
// OperationBlockDashBoardForm: a free interval (page 0) or a planned operation (page 1). Written from its caller in the
// style of the shipped DashBoardCommonElement (same labels, same page control).
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Page 0: the begin and end of a free interval. Page 1: the operation's begin time, the routing division, the patient
	/// (a link to the referral) and age, the planned begin and end, the summary name of the operation (a link) and the
	/// operating staff (listBox1).
	/// </summary>
	public class DashBoardTimeElement : UserControl
	{
		/// <summary>
		/// InitializeComponent makes vcPage1 the current page, so a new element shows the
		/// free-interval labels until its VCPage is switched.
		/// </summary>
		public PriteTra.UI.VCPageControl vcPageControl1;
		private PriteTra.UI.VCPage vcPage1;
		private PriteTra.UI.VCPage vcPage2;
		public Label TimeEBeginlabel;
		public Label TimeEEndlabel;
		public Label TimeBeginlabel;
		public Label RoutingDivisionNamelabel;
		public LinkLabel PatientFIOlabel;
		public Label PatientBirthDaylabel;
		public Label PlannedBeginTimelabel;
		public Label PlannedEndTimelabel;
		public LinkLabel OperationSummaryNamelabel;
		public VCLib.WinForms.Controls.ReadOnlyListBox listBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;

		public DashBoardTimeElement()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds a fixed-position label from pixel coordinates; bold ones are the value labels the
		/// caller fills (bold Tahoma 9.75, dark slate grey), the others are captions with fixed
		/// text.
		/// </summary>
		private static Label NewLabel(string name, string text, int x, int y, int w, int h, bool bold)
		{
			Label label = new Label();
			label.Name = name;
			label.Text = text;
			label.Location = new Point(x, y);
			label.Size = new Size(w, h);
			label.TextAlign = ContentAlignment.MiddleLeft;
			if (bold)
			{
				label.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
				label.ForeColor = Color.DarkSlateGray;
			}
			return label;
		}

		/// <summary>
		/// The operation page stacks rows 26 px apart at y = 3, 29, 55 and 81, so the 40 px summary
		/// link ends at 121, inside the element's 126 px height; listBox1 sits at x = 160 on the
		/// planned-time row, right of the end time.
		/// </summary>
		private void InitializeComponent()
		{
			this.vcPageControl1 = new PriteTra.UI.VCPageControl();
			this.vcPage1 = new PriteTra.UI.VCPage();
			this.vcPage2 = new PriteTra.UI.VCPage();
			this.label1 = NewLabel("label1", "Свободно с", 3, 3, 80, 24, false);
			this.TimeEBeginlabel = NewLabel("TimeEBeginlabel", string.Empty, 86, 3, 60, 24, true);
			this.label2 = NewLabel("label2", "до", 150, 3, 30, 24, false);
			this.TimeEEndlabel = NewLabel("TimeEEndlabel", string.Empty, 182, 3, 60, 24, true);
			this.TimeBeginlabel = NewLabel("TimeBeginlabel", string.Empty, 3, 3, 60, 24, true);
			this.RoutingDivisionNamelabel = NewLabel("RoutingDivisionNamelabel", string.Empty, 66, 3, 250, 24, true);
			this.PatientFIOlabel = new LinkLabel();
			this.PatientBirthDaylabel = NewLabel("PatientBirthDaylabel", string.Empty, 250, 29, 66, 24, true);
			this.label3 = NewLabel("label3", "План:", 3, 55, 40, 24, false);
			this.PlannedBeginTimelabel = NewLabel("PlannedBeginTimelabel", string.Empty, 44, 55, 50, 24, true);
			this.label4 = NewLabel("label4", "-", 94, 55, 12, 24, false);
			this.PlannedEndTimelabel = NewLabel("PlannedEndTimelabel", string.Empty, 106, 55, 50, 24, true);
			this.OperationSummaryNamelabel = new LinkLabel();
			this.listBox1 = new VCLib.WinForms.Controls.ReadOnlyListBox();
			this.vcPageControl1.SuspendLayout();
			this.vcPage1.SuspendLayout();
			this.vcPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// vcPageControl1
			// 
			this.vcPageControl1.BorderStyle = BorderStyle.FixedSingle;
			this.vcPageControl1.Controls.Add(this.vcPage1);
			this.vcPageControl1.Controls.Add(this.vcPage2);
			this.vcPageControl1.Dock = DockStyle.Fill;
			this.vcPageControl1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.vcPageControl1.Name = "vcPageControl1";
			this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
			this.vcPage1,
			this.vcPage2});
			this.vcPageControl1.TabIndex = 0;
			this.vcPageControl1.VCPage = this.vcPage1;
			// 
			// vcPage1
			// 
			this.vcPage1.Controls.Add(this.label1);
			this.vcPage1.Controls.Add(this.TimeEBeginlabel);
			this.vcPage1.Controls.Add(this.label2);
			this.vcPage1.Controls.Add(this.TimeEEndlabel);
			this.vcPage1.Dock = DockStyle.Fill;
			this.vcPage1.Name = "vcPage1";
			this.vcPage1.TabIndex = 0;
			// 
			// vcPage2
			// 
			this.vcPage2.Controls.Add(this.TimeBeginlabel);
			this.vcPage2.Controls.Add(this.RoutingDivisionNamelabel);
			this.vcPage2.Controls.Add(this.PatientFIOlabel);
			this.vcPage2.Controls.Add(this.PatientBirthDaylabel);
			this.vcPage2.Controls.Add(this.label3);
			this.vcPage2.Controls.Add(this.PlannedBeginTimelabel);
			this.vcPage2.Controls.Add(this.label4);
			this.vcPage2.Controls.Add(this.PlannedEndTimelabel);
			this.vcPage2.Controls.Add(this.OperationSummaryNamelabel);
			this.vcPage2.Controls.Add(this.listBox1);
			this.vcPage2.Dock = DockStyle.Fill;
			this.vcPage2.Name = "vcPage2";
			this.vcPage2.TabIndex = 1;
			// 
			// PatientFIOlabel
			// 
			this.PatientFIOlabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.PatientFIOlabel.Location = new Point(3, 29);
			this.PatientFIOlabel.Name = "PatientFIOlabel";
			this.PatientFIOlabel.Size = new Size(244, 24);
			this.PatientFIOlabel.TabIndex = 0;
			this.PatientFIOlabel.TabStop = true;
			this.PatientFIOlabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// OperationSummaryNamelabel
			// 
			this.OperationSummaryNamelabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.OperationSummaryNamelabel.Location = new Point(3, 81);
			this.OperationSummaryNamelabel.Name = "OperationSummaryNamelabel";
			this.OperationSummaryNamelabel.Size = new Size(313, 40);
			this.OperationSummaryNamelabel.TabIndex = 1;
			this.OperationSummaryNamelabel.TabStop = true;
			this.OperationSummaryNamelabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new Point(160, 55);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new Size(156, 24);
			this.listBox1.TabIndex = 2;
			this.listBox1.ReadOnly = true;
			// 
			// DashBoardTimeElement
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.vcPageControl1);
			this.Name = "DashBoardTimeElement";
			this.Size = new Size(323, 126);
			this.vcPageControl1.ResumeLayout(false);
			this.vcPage1.ResumeLayout(false);
			this.vcPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
