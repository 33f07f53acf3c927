namespace AKUZ.Client
{
	partial class CdaSectionResinstrReportForElmkForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusQbreemvdru = new System.Windows.Forms.Label();
			this.NoteLabel = new System.Windows.Forms.Label();
			this.DateResLabel = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.DocInMISLabel = new System.Windows.Forms.Label();
			this.DocInREMDLabel = new System.Windows.Forms.Label();
			this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateResVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocInMISDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocInREMDDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusQbreemvdru
			// 
			this.EhrRusQbreemvdru.AutoSize = true;
			this.EhrRusQbreemvdru.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusQbreemvdru.Location = new System.Drawing.Point(12, 14);
			this.EhrRusQbreemvdru.Name = "EhrRusQbreemvdru";
			this.EhrRusQbreemvdru.Size = new System.Drawing.Size(207, 13);
			this.EhrRusQbreemvdru.TabIndex = 4;
			this.EhrRusQbreemvdru.Text = "Вид инструментального обследования:";
			// 
			// NoteLabel
			// 
			this.NoteLabel.AutoSize = true;
			this.NoteLabel.BackColor = System.Drawing.Color.Transparent;
			this.NoteLabel.Location = new System.Drawing.Point(12, 39);
			this.NoteLabel.Name = "NoteLabel";
			this.NoteLabel.Size = new System.Drawing.Size(76, 13);
			this.NoteLabel.TabIndex = 6;
			this.NoteLabel.Text = "Примечание :";
			// 
			// DateResLabel
			// 
			this.DateResLabel.AutoSize = true;
			this.DateResLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateResLabel.Location = new System.Drawing.Point(12, 64);
			this.DateResLabel.Name = "DateResLabel";
			this.DateResLabel.Size = new System.Drawing.Size(111, 13);
			this.DateResLabel.TabIndex = 8;
			this.DateResLabel.Text = "Дата обследования:";
			// 
			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 89);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(250, 13);
			this.EhrRus876TV2P893Label.TabIndex = 10;
			this.EhrRus876TV2P893Label.Text = "Заключение инструментального обследования:";
			// 
			// DocInMISLabel
			// 
			this.DocInMISLabel.AutoSize = true;
			this.DocInMISLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocInMISLabel.Location = new System.Drawing.Point(12, 117);
			this.DocInMISLabel.Name = "DocInMISLabel";
			this.DocInMISLabel.Size = new System.Drawing.Size(248, 13);
			this.DocInMISLabel.TabIndex = 12;
			this.DocInMISLabel.Text = "Уникальный идентификатор документа в МИС:";
			// 
			// DocInREMDLabel
			// 
			this.DocInREMDLabel.AutoSize = true;
			this.DocInREMDLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocInREMDLabel.Location = new System.Drawing.Point(12, 166);
			this.DocInREMDLabel.Name = "DocInREMDLabel";
			this.DocInREMDLabel.Size = new System.Drawing.Size(256, 13);
			this.DocInREMDLabel.TabIndex = 14;
			this.DocInREMDLabel.Text = "Уникальный идентификатор документа в РЭМД:";
			// 
			// EhrRusQbreemvdruVCLibLinkBox
			// 
			this.EhrRusQbreemvdruVCLibLinkBox.AllowDrop = true;
			this.EhrRusQbreemvdruVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
			this.EhrRusQbreemvdruVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(279, 14);
			this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
			this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(200, 20);
			this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 5;
			this.EhrRusQbreemvdruVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusQbreemvdruVCLibLinkBox_OnSelecting);
			// 
			// NoteDbcTextBox
			// 
			this.NoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NoteDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NoteDbcTextBox.Location = new System.Drawing.Point(279, 39);
			this.NoteDbcTextBox.Name = "NoteDbcTextBox";
			this.NoteDbcTextBox.Size = new System.Drawing.Size(200, 20);
			this.NoteDbcTextBox.TabIndex = 7;
			// 
			// DateResVCLibDateBox
			// 
			this.DateResVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DateResVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateResVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateResVCLibDateBox.Location = new System.Drawing.Point(279, 64);
			this.DateResVCLibDateBox.Name = "DateResVCLibDateBox";
			this.DateResVCLibDateBox.Size = new System.Drawing.Size(200, 20);
			this.DateResVCLibDateBox.TabIndex = 9;
			// 
			// EhrRus876TV2P893VCLibLinkBox
			// 
			this.EhrRus876TV2P893VCLibLinkBox.AllowDrop = true;
			this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(279, 89);
			this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
			this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(200, 20);
			this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 11;
			this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
			// 
			// DocInMISDbcTextBox
			// 
			this.DocInMISDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocInMISDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocInMISDbcTextBox.Location = new System.Drawing.Point(15, 136);
			this.DocInMISDbcTextBox.Name = "DocInMISDbcTextBox";
			this.DocInMISDbcTextBox.Size = new System.Drawing.Size(464, 20);
			this.DocInMISDbcTextBox.TabIndex = 13;
			// 
			// DocInREMDDbcTextBox
			// 
			this.DocInREMDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocInREMDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocInREMDDbcTextBox.Location = new System.Drawing.Point(15, 185);
			this.DocInREMDDbcTextBox.Name = "DocInREMDDbcTextBox";
			this.DocInREMDDbcTextBox.Size = new System.Drawing.Size(464, 20);
			this.DocInREMDDbcTextBox.TabIndex = 15;
			// 
			// CdaSectionResinstrReportForElmkForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusQbreemvdru);
			this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
			this.Controls.Add(this.NoteLabel);
			this.Controls.Add(this.NoteDbcTextBox);
			this.Controls.Add(this.DateResLabel);
			this.Controls.Add(this.DateResVCLibDateBox);
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
			this.Controls.Add(this.DocInMISLabel);
			this.Controls.Add(this.DocInMISDbcTextBox);
			this.Controls.Add(this.DocInREMDLabel);
			this.Controls.Add(this.DocInREMDDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 218);
			this.MinimumSize = new System.Drawing.Size(0, 218);
			this.Name = "CdaSectionResinstrReportForElmkForm";
			this.Size = new System.Drawing.Size(490, 218);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
		private PriteTra.UI.DbcTextBox NoteDbcTextBox;
		private PriteTra.UI.VCLibDateBox DateResVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocInMISDbcTextBox;
		private PriteTra.UI.DbcTextBox DocInREMDDbcTextBox;
		private System.Windows.Forms.Label EhrRusQbreemvdru;
		private System.Windows.Forms.Label NoteLabel;
		private System.Windows.Forms.Label DateResLabel;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label DocInMISLabel;
		private System.Windows.Forms.Label DocInREMDLabel;
	}
}
