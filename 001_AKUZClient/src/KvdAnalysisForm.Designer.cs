namespace AKUZ.Client
{
	partial class KvdAnalysisForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvdAnalysisForm));
			this.RegDateLabel = new System.Windows.Forms.Label();
			this.RegDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.NumberTextBox = new PriteTra.UI.DbcTextBox();
			this.GuideWireLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ObservedLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ReasonLabel = new System.Windows.Forms.Label();
			this.ReasonLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.DiagDateLabel = new System.Windows.Forms.Label();
			this.NoteTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbmkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.TestsGroupBox = new System.Windows.Forms.GroupBox();
			this.LADataGrid = new PriteTra.UI.DbcDataGridView();
			this.DiagnosisGroupBox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.MKBCodeLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.печатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.TestsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LADataGrid)).BeginInit();
			this.DiagnosisGroupBox.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// RegDateLabel
			// 
			this.RegDateLabel.AutoSize = true;
			this.RegDateLabel.Location = new System.Drawing.Point(7, 55);
			this.RegDateLabel.Name = "RegDateLabel";
			this.RegDateLabel.Size = new System.Drawing.Size(72, 13);
			this.RegDateLabel.TabIndex = 2;
			this.RegDateLabel.Text = "Регистрация";
			// 
			// RegDateDateBox
			// 
			this.RegDateDateBox.DataObject = null;
			this.RegDateDateBox.Editing = false;
			this.RegDateDateBox.EditTextInShortDateFromat = true;
			this.RegDateDateBox.Location = new System.Drawing.Point(87, 53);
			this.RegDateDateBox.Name = "RegDateDateBox";
			this.RegDateDateBox.ParentControl = null;
			this.RegDateDateBox.Size = new System.Drawing.Size(116, 20);
			this.RegDateDateBox.TabIndex = 3;
			// 
			// DateDateBox
			// 
			this.DateDateBox.DataObject = null;
			this.DateDateBox.Editing = false;
			this.DateDateBox.EditTextInShortDateFromat = true;
			this.DateDateBox.Location = new System.Drawing.Point(87, 75);
			this.DateDateBox.Name = "DateDateBox";
			this.DateDateBox.ParentControl = null;
			this.DateDateBox.Size = new System.Drawing.Size(116, 20);
			this.DateDateBox.TabIndex = 5;
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(7, 77);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(44, 13);
			this.DateLabel.TabIndex = 4;
			this.DateLabel.Text = "Анализ";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(7, 33);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(41, 13);
			this.NumberLabel.TabIndex = 0;
			this.NumberLabel.Text = "Номер";
			// 
			// NumberTextBox
			// 
			this.NumberTextBox.Location = new System.Drawing.Point(87, 30);
			this.NumberTextBox.Name = "NumberTextBox";
			this.NumberTextBox.ParentControl = null;
			this.NumberTextBox.Size = new System.Drawing.Size(116, 20);
			this.NumberTextBox.TabIndex = 1;
			// 
			// GuideWireLinkBox
			// 
			this.GuideWireLinkBox.EnteredText = "";
			this.GuideWireLinkBox.Location = new System.Drawing.Point(87, 101);
			this.GuideWireLinkBox.Name = "GuideWireLinkBox";
			this.GuideWireLinkBox.Size = new System.Drawing.Size(335, 20);
			this.GuideWireLinkBox.TabIndex = 7;
			// 
			// ObservedLinkBox
			// 
			this.ObservedLinkBox.EnteredText = "";
			this.ObservedLinkBox.Location = new System.Drawing.Point(87, 127);
			this.ObservedLinkBox.Name = "ObservedLinkBox";
			this.ObservedLinkBox.Size = new System.Drawing.Size(335, 20);
			this.ObservedLinkBox.TabIndex = 9;
			// 
			// ReasonLabel
			// 
			this.ReasonLabel.AutoSize = true;
			this.ReasonLabel.Location = new System.Drawing.Point(7, 320);
			this.ReasonLabel.Name = "ReasonLabel";
			this.ReasonLabel.Size = new System.Drawing.Size(50, 13);
			this.ReasonLabel.TabIndex = 11;
			this.ReasonLabel.Text = "Причина";
			// 
			// ReasonLinkBox
			// 
			this.ReasonLinkBox.EnteredText = "";
			this.ReasonLinkBox.Location = new System.Drawing.Point(87, 320);
			this.ReasonLinkBox.Name = "ReasonLinkBox";
			this.ReasonLinkBox.Size = new System.Drawing.Size(244, 20);
			this.ReasonLinkBox.TabIndex = 12;
			// 
			// DiagDateDateBox
			// 
			this.DiagDateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagDateDateBox.DataObject = null;
			this.DiagDateDateBox.Editing = false;
			this.DiagDateDateBox.EditTextInShortDateFromat = true;
			this.DiagDateDateBox.Location = new System.Drawing.Point(296, 14);
			this.DiagDateDateBox.Name = "DiagDateDateBox";
			this.DiagDateDateBox.ParentControl = null;
			this.DiagDateDateBox.Size = new System.Drawing.Size(116, 20);
			this.DiagDateDateBox.TabIndex = 3;
			// 
			// DiagDateLabel
			// 
			this.DiagDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagDateLabel.AutoSize = true;
			this.DiagDateLabel.Location = new System.Drawing.Point(207, 16);
			this.DiagDateLabel.Name = "DiagDateLabel";
			this.DiagDateLabel.Size = new System.Drawing.Size(83, 13);
			this.DiagDateLabel.TabIndex = 2;
			this.DiagDateLabel.Text = "Дата диагноза";
			// 
			// NoteTextBox
			// 
			this.NoteTextBox.Location = new System.Drawing.Point(87, 435);
			this.NoteTextBox.Multiline = true;
			this.NoteTextBox.Name = "NoteTextBox";
			this.NoteTextBox.ParentControl = null;
			this.NoteTextBox.Size = new System.Drawing.Size(335, 57);
			this.NoteTextBox.TabIndex = 15;
			// 
			// MkbmkbCodeLinkBox
			// 
			this.MkbmkbCodeLinkBox.EnteredText = "";
			this.MkbmkbCodeLinkBox.Location = new System.Drawing.Point(84, 14);
			this.MkbmkbCodeLinkBox.Name = "MkbmkbCodeLinkBox";
			this.MkbmkbCodeLinkBox.Size = new System.Drawing.Size(116, 20);
			this.MkbmkbCodeLinkBox.TabIndex = 1;
			this.MkbmkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbmkbCodeLinkBox_OnEdited);
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisTextBox.Location = new System.Drawing.Point(84, 40);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ParentControl = null;
			this.DiagnosisTextBox.Size = new System.Drawing.Size(328, 42);
			this.DiagnosisTextBox.TabIndex = 5;
			// 
			// TestsGroupBox
			// 
			this.TestsGroupBox.Controls.Add(this.LADataGrid);
			this.TestsGroupBox.Location = new System.Drawing.Point(3, 153);
			this.TestsGroupBox.Name = "TestsGroupBox";
			this.TestsGroupBox.Size = new System.Drawing.Size(419, 161);
			this.TestsGroupBox.TabIndex = 10;
			this.TestsGroupBox.TabStop = false;
			this.TestsGroupBox.Text = "Лабораторные анализы";
			// 
			// LADataGrid
			// 
			this.LADataGrid.CanAddObjects = false;
			this.LADataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LADataGrid.DataMember = "";
			this.LADataGrid.ForceReadOnly = false;
			this.LADataGrid.Location = new System.Drawing.Point(13, 19);
			this.LADataGrid.Name = "LADataGrid";
			this.LADataGrid.ParentControl = null;
			this.LADataGrid.Size = new System.Drawing.Size(399, 134);
			this.LADataGrid.TabIndex = 0;
			// 
			// DiagnosisGroupBox
			// 
			this.DiagnosisGroupBox.Controls.Add(this.DiagnosisTextBox);
			this.DiagnosisGroupBox.Controls.Add(this.MkbmkbCodeLinkBox);
			this.DiagnosisGroupBox.Controls.Add(this.DiagDateDateBox);
			this.DiagnosisGroupBox.Controls.Add(this.DiagDateLabel);
			this.DiagnosisGroupBox.Controls.Add(this.label1);
			this.DiagnosisGroupBox.Controls.Add(this.MKBCodeLabel);
			this.DiagnosisGroupBox.Location = new System.Drawing.Point(3, 341);
			this.DiagnosisGroupBox.Name = "DiagnosisGroupBox";
			this.DiagnosisGroupBox.Size = new System.Drawing.Size(419, 88);
			this.DiagnosisGroupBox.TabIndex = 13;
			this.DiagnosisGroupBox.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Диагноз";
			// 
			// MKBCodeLabel
			// 
			this.MKBCodeLabel.AutoSize = true;
			this.MKBCodeLabel.Location = new System.Drawing.Point(10, 16);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(52, 13);
			this.MKBCodeLabel.TabIndex = 0;
			this.MKBCodeLabel.Text = "Код МКБ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 438);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "Примечание";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 101);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Направлен";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 127);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Наблюдается";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.печатьToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.menuStrip1.Size = new System.Drawing.Size(430, 24);
			this.menuStrip1.TabIndex = 16;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// печатьToolStripMenuItem
			// 
			this.печатьToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem2,
            this.ToolStripMenuItem1});
			this.печатьToolStripMenuItem.Name = "печатьToolStripMenuItem";
			this.печатьToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.печатьToolStripMenuItem.Text = "Печать";
			// 
			// ToolStripMenuItem2
			// 
			this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
			this.ToolStripMenuItem2.Size = new System.Drawing.Size(217, 22);
			this.ToolStripMenuItem2.Text = "Исследование МРП + ИФА";
			this.ToolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// ToolStripMenuItem1
			// 
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new System.Drawing.Size(217, 22);
			this.ToolStripMenuItem1.Text = "Сертификат на ВИЧ";
			this.ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// KvdAnalysisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NoteTextBox);
			this.Controls.Add(this.ObservedLinkBox);
			this.Controls.Add(this.DiagnosisGroupBox);
			this.Controls.Add(this.GuideWireLinkBox);
			this.Controls.Add(this.TestsGroupBox);
			this.Controls.Add(this.ReasonLinkBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ReasonLabel);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberTextBox);
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.RegDateLabel);
			this.Controls.Add(this.DateDateBox);
			this.Controls.Add(this.RegDateDateBox);
			this.Controls.Add(this.menuStrip1);
			this.MinimumSize = new System.Drawing.Size(430, 501);
			this.Name = "KvdAnalysisForm";
			this.Size = new System.Drawing.Size(430, 501);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.TestsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LADataGrid)).EndInit();
			this.DiagnosisGroupBox.ResumeLayout(false);
			this.DiagnosisGroupBox.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label RegDateLabel;
		private PriteTra.UI.VCLibDateBox RegDateDateBox;
		private PriteTra.UI.VCLibDateBox DateDateBox;
		private System.Windows.Forms.Label DateLabel;
		private System.Windows.Forms.Label NumberLabel;
		private PriteTra.UI.DbcTextBox NumberTextBox;
		private PriteTra.UI.VCLibLinkBox GuideWireLinkBox;
		private PriteTra.UI.VCLibLinkBox ObservedLinkBox;
		private System.Windows.Forms.Label ReasonLabel;
		private PriteTra.UI.VCLibLinkBox ReasonLinkBox;
		private PriteTra.UI.VCLibDateBox DiagDateDateBox;
		private System.Windows.Forms.Label DiagDateLabel;
		private PriteTra.UI.DbcTextBox NoteTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbmkbCodeLinkBox;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private System.Windows.Forms.GroupBox TestsGroupBox;
		private System.Windows.Forms.GroupBox DiagnosisGroupBox;
		private System.Windows.Forms.Label MKBCodeLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcDataGridView LADataGrid;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem печатьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
	}
}
