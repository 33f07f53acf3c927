namespace AKUZ.Client
{
	partial class CdaLinkdocsVmpsmpForm
	{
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
			this.EhrRusSlm365Label = new System.Windows.Forms.Label();
			this.DocNumberLabel = new System.Windows.Forms.Label();
			this.RefDocLinkLabel = new System.Windows.Forms.Label();
			this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocIdentifierInMisLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocSeriadbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DocIdentifierInMisLinkExtensiondbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.DocIssueTimeBox = new PriteTra.UI.VCLibDateBox();
			this.DocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.DocumentNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusSlm365Label
			// 
			this.EhrRusSlm365Label.AutoSize = true;
			this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSlm365Label.Location = new System.Drawing.Point(3, 3);
			this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
			this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
			this.EhrRusSlm365Label.TabIndex = 0;
			this.EhrRusSlm365Label.Text = "Вид документа:";
			// 
			// DocNumberLabel
			// 
			this.DocNumberLabel.AutoSize = true;
			this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocNumberLabel.Location = new System.Drawing.Point(3, 266);
			this.DocNumberLabel.Name = "DocNumberLabel";
			this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
			this.DocNumberLabel.TabIndex = 9;
			this.DocNumberLabel.Text = "Номер документа:";
			// 
			// RefDocLinkLabel
			// 
			this.RefDocLinkLabel.AutoSize = true;
			this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefDocLinkLabel.Location = new System.Drawing.Point(3, 308);
			this.RefDocLinkLabel.Name = "RefDocLinkLabel";
			this.RefDocLinkLabel.Size = new System.Drawing.Size(248, 13);
			this.RefDocLinkLabel.TabIndex = 11;
			this.RefDocLinkLabel.Text = "Уникальный идентификатор документа в МИС:";
			// 
			// EhrRusSlm365VCLibLinkBox
			// 
			this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
			this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(6, 22);
			this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
			this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(491, 20);
			this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(6, 285);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(491, 20);
			this.DocNumberDbcTextBox.TabIndex = 10;
			// 
			// DocIdentifierInMisLinkDbcTextBox
			// 
			this.DocIdentifierInMisLinkDbcTextBox.Location = new System.Drawing.Point(6, 327);
			this.DocIdentifierInMisLinkDbcTextBox.Name = "DocIdentifierInMisLinkDbcTextBox";
			this.DocIdentifierInMisLinkDbcTextBox.Size = new System.Drawing.Size(403, 20);
			this.DocIdentifierInMisLinkDbcTextBox.TabIndex = 12;
			// 
			// DocSeriadbcTextBox
			// 
			this.DocSeriadbcTextBox.Location = new System.Drawing.Point(6, 243);
			this.DocSeriadbcTextBox.Name = "DocSeriadbcTextBox";
			this.DocSeriadbcTextBox.Size = new System.Drawing.Size(491, 20);
			this.DocSeriadbcTextBox.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 224);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Серия документа:";
			// 
			// DocIdentifierInMisLinkExtensiondbcTextBox
			// 
			this.DocIdentifierInMisLinkExtensiondbcTextBox.Location = new System.Drawing.Point(415, 327);
			this.DocIdentifierInMisLinkExtensiondbcTextBox.Name = "DocIdentifierInMisLinkExtensiondbcTextBox";
			this.DocIdentifierInMisLinkExtensiondbcTextBox.Size = new System.Drawing.Size(82, 20);
			this.DocIdentifierInMisLinkExtensiondbcTextBox.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(412, 308);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Расширение:";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 182);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(133, 13);
			this.DiagnosisDateLabel.TabIndex = 4;
			this.DiagnosisDateLabel.Text = "Дата выдачи документа:";
			// 
			// DocIssueTimeBox
			// 
			this.DocIssueTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocIssueTimeBox.ButtonVisible = false;
			this.DocIssueTimeBox.DateTimeFormat = "HH:mm";
			this.DocIssueTimeBox.EditTextInShortDateFromat = true;
			this.DocIssueTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.DocIssueTimeBox.Location = new System.Drawing.Point(438, 201);
			this.DocIssueTimeBox.Name = "DocIssueTimeBox";
			this.DocIssueTimeBox.Size = new System.Drawing.Size(59, 20);
			this.DocIssueTimeBox.TabIndex = 6;
			// 
			// DocIssueDateDateBox
			// 
			this.DocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocIssueDateDateBox.EditTextInShortDateFromat = true;
			this.DocIssueDateDateBox.Location = new System.Drawing.Point(6, 201);
			this.DocIssueDateDateBox.Name = "DocIssueDateDateBox";
			this.DocIssueDateDateBox.Size = new System.Drawing.Size(426, 20);
			this.DocIssueDateDateBox.TabIndex = 5;
			// 
			// DocumentNoteDbcTextBox
			// 
			this.DocumentNoteDbcTextBox.Location = new System.Drawing.Point(6, 64);
			this.DocumentNoteDbcTextBox.Multiline = true;
			this.DocumentNoteDbcTextBox.Name = "DocumentNoteDbcTextBox";
			this.DocumentNoteDbcTextBox.Size = new System.Drawing.Size(491, 115);
			this.DocumentNoteDbcTextBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(138, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Примечание к документу:";
			// 
			// CdaLinkdocsVmpsmpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.DocIssueTimeBox);
			this.Controls.Add(this.DocIssueDateDateBox);
			this.Controls.Add(this.EhrRusSlm365Label);
			this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DocNumberLabel);
			this.Controls.Add(this.DocumentNoteDbcTextBox);
			this.Controls.Add(this.DocSeriadbcTextBox);
			this.Controls.Add(this.DocNumberDbcTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.RefDocLinkLabel);
			this.Controls.Add(this.DocIdentifierInMisLinkExtensiondbcTextBox);
			this.Controls.Add(this.DocIdentifierInMisLinkDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(500, 350);
			this.MinimumSize = new System.Drawing.Size(500, 350);
			this.Name = "CdaLinkdocsVmpsmpForm";
			this.Size = new System.Drawing.Size(500, 350);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox DocIdentifierInMisLinkDbcTextBox;
		private System.Windows.Forms.Label EhrRusSlm365Label;
		private System.Windows.Forms.Label DocNumberLabel;
		private System.Windows.Forms.Label RefDocLinkLabel;
		private PriteTra.UI.DbcTextBox DocSeriadbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox DocIdentifierInMisLinkExtensiondbcTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox DocIssueTimeBox;
		private PriteTra.UI.VCLibDateBox DocIssueDateDateBox;
		private PriteTra.UI.DbcTextBox DocumentNoteDbcTextBox;
		private System.Windows.Forms.Label label3;
	}
}
