// Added (no file of 001 declares it): DashBoardTimeInfoElment, the head row of the operating room's time line in
// OperationBlockDashBoardForm (the room, linked to its plan, and its planned work time). Written from its caller in the
// style of the shipped DashBoardCommonElement.
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The operating room (a link the dashboard opens the room's plan by) and the begin and end of its planned work.
	/// </summary>
	public class DashBoardTimeInfoElment : UserControl
	{
		public LinkLabel OperationRoomlabel;
		public Label TimeBeginlabel;
		public Label TimeEndlabel;
		private Label label1;
		private Label label2;

		public DashBoardTimeInfoElment()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.OperationRoomlabel = new LinkLabel();
			this.label1 = new Label();
			this.TimeBeginlabel = new Label();
			this.label2 = new Label();
			this.TimeEndlabel = new Label();
			this.SuspendLayout();
			// 
			// OperationRoomlabel
			// 
			this.OperationRoomlabel.BackColor = Color.LightSeaGreen;
			this.OperationRoomlabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.OperationRoomlabel.Location = new Point(3, 3);
			this.OperationRoomlabel.Name = "OperationRoomlabel";
			this.OperationRoomlabel.Size = new Size(314, 20);
			this.OperationRoomlabel.TabIndex = 0;
			this.OperationRoomlabel.TabStop = true;
			this.OperationRoomlabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new Point(3, 26);
			this.label1.Name = "label1";
			this.label1.Size = new Size(150, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "Плановое время работы с";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// TimeBeginlabel
			// 
			this.TimeBeginlabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.TimeBeginlabel.ForeColor = Color.DarkSlateGray;
			this.TimeBeginlabel.Location = new Point(156, 26);
			this.TimeBeginlabel.Name = "TimeBeginlabel";
			this.TimeBeginlabel.Size = new Size(60, 24);
			this.TimeBeginlabel.TabIndex = 2;
			this.TimeBeginlabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Location = new Point(216, 26);
			this.label2.Name = "label2";
			this.label2.Size = new Size(30, 24);
			this.label2.TabIndex = 3;
			this.label2.Text = "до";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// TimeEndlabel
			// 
			this.TimeEndlabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.TimeEndlabel.ForeColor = Color.DarkSlateGray;
			this.TimeEndlabel.Location = new Point(246, 26);
			this.TimeEndlabel.Name = "TimeEndlabel";
			this.TimeEndlabel.Size = new Size(60, 24);
			this.TimeEndlabel.TabIndex = 4;
			this.TimeEndlabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// DashBoardTimeInfoElment
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.Controls.Add(this.OperationRoomlabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TimeBeginlabel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TimeEndlabel);
			this.Name = "DashBoardTimeInfoElment";
			this.Size = new Size(323, 54);
			this.ResumeLayout(false);
		}
	}
}
