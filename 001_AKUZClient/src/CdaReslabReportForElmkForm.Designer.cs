namespace AKUZ.Client
{
	partial class CdaReslabReportForElmkForm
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.EhrRus7sjg7js4t2Label = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.DateResLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.TiterLabel = new System.Windows.Forms.Label();
            this.DocInMISLabel = new System.Windows.Forms.Label();
            this.DocInREMDLabel = new System.Windows.Forms.Label();
            this.EhrRus7sjg7js4t2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateResVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TiterDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocInMISDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocInREMDDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus7sjg7js4t2Label
            // 
            this.EhrRus7sjg7js4t2Label.AutoSize = true;
            this.EhrRus7sjg7js4t2Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus7sjg7js4t2Label.Location = new System.Drawing.Point(12, 15);
            this.EhrRus7sjg7js4t2Label.Name = "EhrRus7sjg7js4t2Label";
            this.EhrRus7sjg7js4t2Label.Size = new System.Drawing.Size(206, 13);
            this.EhrRus7sjg7js4t2Label.TabIndex = 2;
            this.EhrRus7sjg7js4t2Label.Text = "Профиль лабораторных исследований:";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoteLabel.Location = new System.Drawing.Point(12, 40);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(76, 13);
            this.NoteLabel.TabIndex = 4;
            this.NoteLabel.Text = "Примечание :";
            // 
            // DateResLabel
            // 
            this.DateResLabel.AutoSize = true;
            this.DateResLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateResLabel.Location = new System.Drawing.Point(12, 65);
            this.DateResLabel.Name = "DateResLabel";
            this.DateResLabel.Size = new System.Drawing.Size(111, 13);
            this.DateResLabel.TabIndex = 6;
            this.DateResLabel.Text = "Дата обследования:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 90);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(226, 13);
            this.EhrRus876TV2P893Label.TabIndex = 8;
            this.EhrRus876TV2P893Label.Text = "Заключение лабораторного обследования:";
            // 
            // TiterLabel
            // 
            this.TiterLabel.AutoSize = true;
            this.TiterLabel.BackColor = System.Drawing.Color.Transparent;
            this.TiterLabel.Location = new System.Drawing.Point(12, 116);
            this.TiterLabel.Name = "TiterLabel";
            this.TiterLabel.Size = new System.Drawing.Size(276, 13);
            this.TiterLabel.TabIndex = 10;
            this.TiterLabel.Text = "Титр по результатам серологических обследований:";
            // 
            // DocInMISLabel
            // 
            this.DocInMISLabel.AutoSize = true;
            this.DocInMISLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocInMISLabel.Location = new System.Drawing.Point(12, 164);
            this.DocInMISLabel.Name = "DocInMISLabel";
            this.DocInMISLabel.Size = new System.Drawing.Size(248, 13);
            this.DocInMISLabel.TabIndex = 12;
            this.DocInMISLabel.Text = "Уникальный идентификатор документа в МИС:";
            // 
            // DocInREMDLabel
            // 
            this.DocInREMDLabel.AutoSize = true;
            this.DocInREMDLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocInREMDLabel.Location = new System.Drawing.Point(12, 216);
            this.DocInREMDLabel.Name = "DocInREMDLabel";
            this.DocInREMDLabel.Size = new System.Drawing.Size(256, 13);
            this.DocInREMDLabel.TabIndex = 14;
            this.DocInREMDLabel.Text = "Уникальный идентификатор документа в РЭМД:";
            // 
            // EhrRus7sjg7js4t2VCLibLinkBox
            // 
            this.EhrRus7sjg7js4t2VCLibLinkBox.AllowDrop = true;
            this.EhrRus7sjg7js4t2VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus7sjg7js4t2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus7sjg7js4t2VCLibLinkBox.EnteredText = "";
            this.EhrRus7sjg7js4t2VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.EhrRus7sjg7js4t2VCLibLinkBox.Location = new System.Drawing.Point(257, 15);
            this.EhrRus7sjg7js4t2VCLibLinkBox.Name = "EhrRus7sjg7js4t2VCLibLinkBox";
            this.EhrRus7sjg7js4t2VCLibLinkBox.Size = new System.Drawing.Size(222, 20);
            this.EhrRus7sjg7js4t2VCLibLinkBox.TabIndex = 3;
            this.EhrRus7sjg7js4t2VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus7sjg7js4t2VCLibLinkBox_OnSelecting);
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoteDbcTextBox.Location = new System.Drawing.Point(257, 40);
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(222, 20);
            this.NoteDbcTextBox.TabIndex = 5;
            // 
            // DateResVCLibDateBox
            // 
            this.DateResVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateResVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateResVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateResVCLibDateBox.Location = new System.Drawing.Point(257, 64);
            this.DateResVCLibDateBox.Name = "DateResVCLibDateBox";
            this.DateResVCLibDateBox.Size = new System.Drawing.Size(222, 20);
            this.DateResVCLibDateBox.TabIndex = 7;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.AllowDrop = true;
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(257, 90);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(222, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 9;
            this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // TiterDbcTextBox
            // 
            this.TiterDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TiterDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TiterDbcTextBox.Location = new System.Drawing.Point(15, 135);
            this.TiterDbcTextBox.Name = "TiterDbcTextBox";
            this.TiterDbcTextBox.Size = new System.Drawing.Size(464, 20);
            this.TiterDbcTextBox.TabIndex = 11;
            // 
            // DocInMISDbcTextBox
            // 
            this.DocInMISDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocInMISDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocInMISDbcTextBox.Location = new System.Drawing.Point(15, 183);
            this.DocInMISDbcTextBox.Name = "DocInMISDbcTextBox";
            this.DocInMISDbcTextBox.Size = new System.Drawing.Size(464, 20);
            this.DocInMISDbcTextBox.TabIndex = 13;
            // 
            // DocInREMDDbcTextBox
            // 
            this.DocInREMDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocInREMDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocInREMDDbcTextBox.Location = new System.Drawing.Point(15, 235);
            this.DocInREMDDbcTextBox.Name = "DocInREMDDbcTextBox";
            this.DocInREMDDbcTextBox.Size = new System.Drawing.Size(464, 20);
            this.DocInREMDDbcTextBox.TabIndex = 15;
            // 
            // CdaReslabReportForElmkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus7sjg7js4t2Label);
            this.Controls.Add(this.EhrRus7sjg7js4t2VCLibLinkBox);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.Controls.Add(this.DateResLabel);
            this.Controls.Add(this.DateResVCLibDateBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.TiterLabel);
            this.Controls.Add(this.TiterDbcTextBox);
            this.Controls.Add(this.DocInMISLabel);
            this.Controls.Add(this.DocInMISDbcTextBox);
            this.Controls.Add(this.DocInREMDLabel);
            this.Controls.Add(this.DocInREMDDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(640, 270);
            this.MinimumSize = new System.Drawing.Size(0, 270);
            this.Name = "CdaReslabReportForElmkForm";
            this.Size = new System.Drawing.Size(490, 270);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion



		private PriteTra.UI.VCLibLinkBox EhrRus7sjg7js4t2VCLibLinkBox;
		private PriteTra.UI.DbcTextBox NoteDbcTextBox;
		private PriteTra.UI.VCLibDateBox DateResVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private PriteTra.UI.DbcTextBox TiterDbcTextBox;
		private PriteTra.UI.DbcTextBox DocInMISDbcTextBox;
		private PriteTra.UI.DbcTextBox DocInREMDDbcTextBox;
		private System.Windows.Forms.Label EhrRus7sjg7js4t2Label;
		private System.Windows.Forms.Label NoteLabel;
		private System.Windows.Forms.Label DateResLabel;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label TiterLabel;
		private System.Windows.Forms.Label DocInMISLabel;
		private System.Windows.Forms.Label DocInREMDLabel;
	}
}
