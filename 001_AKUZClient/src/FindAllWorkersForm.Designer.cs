namespace AKUZ.Client
{
	partial class FindAllWorkersForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.RearLabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.label3 = new System.Windows.Forms.Label();
			this.PeriodBeginTimePicker = new System.Windows.Forms.DateTimePicker();
			this.PeriodcomboBox = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.PostcomboBox = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.AnketaBrowser = new System.Windows.Forms.WebBrowser();
			this.AnketaTypelinkBox = new PriteTra.UI.LinkBox();
			this.DivisionLinkBox = new PriteTra.UI.LinkBox();
			this.toolStrip1.SuspendLayout();
			this.MainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Начало периода";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Отделение";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.RearLabel,
			this.toolStripSeparator1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(584, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
			// 
			// RearLabel
			// 
			this.RearLabel.Name = "RearLabel";
			this.RearLabel.Size = new System.Drawing.Size(39, 22);
			this.RearLabel.Text = "Назад";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(371, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 13);
			this.label3.TabIndex = 29;
			this.label3.Text = "Период";
			// 
			// PeriodBeginTimePicker
			// 
			this.PeriodBeginTimePicker.CustomFormat = "dd.MM.yyyy";
			this.PeriodBeginTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.PeriodBeginTimePicker.Location = new System.Drawing.Point(98, 5);
			this.PeriodBeginTimePicker.Name = "PeriodBeginTimePicker";
			this.PeriodBeginTimePicker.Size = new System.Drawing.Size(170, 20);
			this.PeriodBeginTimePicker.TabIndex = 0;
			// 
			// PeriodcomboBox
			// 
			this.PeriodcomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PeriodcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PeriodcomboBox.FormattingEnabled = true;
			this.PeriodcomboBox.Items.AddRange(new object[] {
			"15 дней",
			"30 дней"});
			this.PeriodcomboBox.Location = new System.Drawing.Point(422, 4);
			this.PeriodcomboBox.Name = "PeriodcomboBox";
			this.PeriodcomboBox.Size = new System.Drawing.Size(170, 21);
			this.PeriodcomboBox.TabIndex = 1;
			this.PeriodcomboBox.SelectedIndexChanged += new System.EventHandler(this.PeriodcomboBox_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 60);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 29;
			this.label4.Text = "Тип оценки";
			// 
			// PostcomboBox
			// 
			this.PostcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PostcomboBox.FormattingEnabled = true;
			this.PostcomboBox.Location = new System.Drawing.Point(98, 83);
			this.PostcomboBox.Name = "PostcomboBox";
			this.PostcomboBox.Size = new System.Drawing.Size(327, 21);
			this.PostcomboBox.TabIndex = 30;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(4, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 13);
			this.label5.TabIndex = 29;
			this.label5.Text = "Сотрудник";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(432, 87);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(105, 13);
			this.linkLabel1.TabIndex = 31;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Добавить в анализ";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
			// 
			// MainPanel
			// 
			this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.toolStrip1);
			this.MainPanel.Controls.Add(this.AnketaBrowser);
			this.MainPanel.Location = new System.Drawing.Point(6, 110);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(586, 399);
			this.MainPanel.TabIndex = 32;
			// 
			// AnketaBrowser
			// 
			this.AnketaBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AnketaBrowser.Location = new System.Drawing.Point(0, 28);
			this.AnketaBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.AnketaBrowser.Name = "AnketaBrowser";
			this.AnketaBrowser.Size = new System.Drawing.Size(584, 369);
			this.AnketaBrowser.TabIndex = 1;
			// 
			// AnketaTypelinkBox
			// 
			this.AnketaTypelinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AnketaTypelinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AnketaTypelinkBox.Location = new System.Drawing.Point(98, 56);
			this.AnketaTypelinkBox.Name = "AnketaTypelinkBox";
			this.AnketaTypelinkBox.Size = new System.Drawing.Size(327, 20);
			this.AnketaTypelinkBox.TabIndex = 2;
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionLinkBox.Location = new System.Drawing.Point(98, 30);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(327, 20);
			this.DivisionLinkBox.TabIndex = 2;
			this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
			// 
			// FindAllWorkersForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(595, 514);
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.PostcomboBox);
			this.Controls.Add(this.PeriodcomboBox);
			this.Controls.Add(this.PeriodBeginTimePicker);
			this.Controls.Add(this.AnketaTypelinkBox);
			this.Controls.Add(this.DivisionLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MinimumSize = new System.Drawing.Size(601, 542);
			this.Name = "FindAllWorkersForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
			this.Text = "Оценка качества лечения";
			this.Load += new System.EventHandler(this.FindAllWorkersForm_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.LinkBox DivisionLinkBox;
		private System.Windows.Forms.DateTimePicker PeriodBeginTimePicker;
		private System.Windows.Forms.WebBrowser AnketaBrowser;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel RearLabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ComboBox PeriodcomboBox;
		private PriteTra.UI.LinkBox AnketaTypelinkBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox PostcomboBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Panel MainPanel;
	}
}
