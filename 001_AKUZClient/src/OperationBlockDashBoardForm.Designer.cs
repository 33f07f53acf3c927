namespace AKUZ.Client
{
	partial class OperationBlockDashBoardForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.panel3 = new System.Windows.Forms.Panel();
			this.DayLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.TimeLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.timePicker1 = new VCLib.WinForms.Controls.TimePicker();
			this.Refreshbutton = new System.Windows.Forms.Button();
			this.PostlinkBox = new PriteTra.UI.LinkBox();
			this.OperBlocklinkBox = new PriteTra.UI.LinkBox();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.LightSeaGreen;
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.Panel1.Controls.Add(this.panel3);
			this.splitContainer1.Panel1MinSize = 1007;
			this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Size = new System.Drawing.Size(1368, 628);
			this.splitContainer1.SplitterDistance = 1007;
			this.splitContainer1.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.DayLayoutPanel);
			this.panel3.Location = new System.Drawing.Point(3, 6);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(999, 617);
			this.panel3.TabIndex = 1;
			// 
			// DayLayoutPanel
			// 
			this.DayLayoutPanel.AutoScroll = true;
			this.DayLayoutPanel.ColumnCount = 3;
			this.DayLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.DayLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.DayLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.DayLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DayLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.DayLayoutPanel.Name = "DayLayoutPanel";
			this.DayLayoutPanel.RowCount = 1;
			this.DayLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.DayLayoutPanel.Size = new System.Drawing.Size(997, 615);
			this.DayLayoutPanel.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.TimeLayoutPanel);
			this.panel2.Location = new System.Drawing.Point(4, 115);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(348, 508);
			this.panel2.TabIndex = 2;
			// 
			// TimeLayoutPanel
			// 
			this.TimeLayoutPanel.AutoScroll = true;
			this.TimeLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TimeLayoutPanel.ColumnCount = 1;
			this.TimeLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TimeLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TimeLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.TimeLayoutPanel.Name = "TimeLayoutPanel";
			this.TimeLayoutPanel.RowCount = 1;
			this.TimeLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 507F));
			this.TimeLayoutPanel.Size = new System.Drawing.Size(346, 506);
			this.TimeLayoutPanel.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.timePicker1);
			this.panel1.Controls.Add(this.Refreshbutton);
			this.panel1.Controls.Add(this.PostlinkBox);
			this.panel1.Controls.Add(this.OperBlocklinkBox);
			this.panel1.Controls.Add(this.dateTimePicker1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(355, 112);
			this.panel1.TabIndex = 1;
			// 
			// timePicker1
			// 
			this.timePicker1.Hours = 0;
			this.timePicker1.Location = new System.Drawing.Point(269, 32);
			this.timePicker1.Minutes = 0;
			this.timePicker1.Name = "timePicker1";
			this.timePicker1.Size = new System.Drawing.Size(40, 20);
			this.timePicker1.TabIndex = 2;
			this.timePicker1.Value = System.TimeSpan.Parse("00:00:00");
			this.timePicker1.OnValueChanged += new System.EventHandler(this.CurrentDatePicker_ValueChanged);
			// 
			// Refreshbutton
			// 
			this.Refreshbutton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.Refreshbutton.Location = new System.Drawing.Point(9, 84);
			this.Refreshbutton.Name = "Refreshbutton";
			this.Refreshbutton.Size = new System.Drawing.Size(343, 23);
			this.Refreshbutton.TabIndex = 4;
			this.Refreshbutton.Text = "Обновить";
			this.Refreshbutton.UseVisualStyleBackColor = true;
			this.Refreshbutton.Click += new System.EventHandler(this.Refreshbutton_Click);
			// 
			// PostlinkBox
			// 
			this.PostlinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PostlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostlinkBox.Location = new System.Drawing.Point(120, 58);
			this.PostlinkBox.Name = "PostlinkBox";
			this.PostlinkBox.Size = new System.Drawing.Size(232, 20);
			this.PostlinkBox.TabIndex = 3;
			// 
			// OperBlocklinkBox
			// 
			this.OperBlocklinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.OperBlocklinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperBlocklinkBox.Location = new System.Drawing.Point(120, 6);
			this.OperBlocklinkBox.Name = "OperBlocklinkBox";
			this.OperBlocklinkBox.Size = new System.Drawing.Size(232, 20);
			this.OperBlocklinkBox.TabIndex = 0;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.CustomFormat = "dd.MM.yyyy";
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new System.Drawing.Point(120, 32);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(143, 20);
			this.dateTimePicker1.TabIndex = 1;
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.CurrentDatePicker_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(34, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Врач ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Дата";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Операционный блок";
			// 
			// OperationBlockDashBoardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "OperationBlockDashBoardForm";
			this.Size = new System.Drawing.Size(1368, 628);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TableLayoutPanel TimeLayoutPanel;
		private System.Windows.Forms.Panel panel1;
		private PriteTra.UI.LinkBox OperBlocklinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Refreshbutton;
		private System.Windows.Forms.TableLayoutPanel DayLayoutPanel;
		private PriteTra.UI.LinkBox PostlinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private VCLib.WinForms.Controls.TimePicker timePicker1;
	}
}
