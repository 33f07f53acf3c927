namespace AKUZ.Client
{
	partial class BacterialInoculationForm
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
			this.DateLabel = new System.Windows.Forms.Label();
			this.ResultLabel = new System.Windows.Forms.Label();
			this.SusceptibilityLabel = new System.Windows.Forms.Label();
			this.InoculationTypeLabel = new System.Windows.Forms.Label();
			this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SusceptibilityDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InoculationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(12, 12);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(75, 13);
			this.DateLabel.TabIndex = 2;
			this.DateLabel.Text = "Дата посева:";
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.Location = new System.Drawing.Point(12, 69);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(62, 13);
			this.ResultLabel.TabIndex = 4;
			this.ResultLabel.Text = "Результат:";
			// 
			// SusceptibilityLabel
			// 
			this.SusceptibilityLabel.AutoSize = true;
			this.SusceptibilityLabel.Location = new System.Drawing.Point(12, 233);
			this.SusceptibilityLabel.Name = "SusceptibilityLabel";
			this.SusceptibilityLabel.Size = new System.Drawing.Size(104, 13);
			this.SusceptibilityLabel.TabIndex = 6;
			this.SusceptibilityLabel.Text = "Чувствительность:";
			// 
			// InoculationTypeLabel
			// 
			this.InoculationTypeLabel.AutoSize = true;
			this.InoculationTypeLabel.Location = new System.Drawing.Point(12, 41);
			this.InoculationTypeLabel.Name = "InoculationTypeLabel";
			this.InoculationTypeLabel.Size = new System.Drawing.Size(68, 13);
			this.InoculationTypeLabel.TabIndex = 8;
			this.InoculationTypeLabel.Text = "Тип посева:";
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new System.Drawing.Point(118, 12);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateVCLibDateBox.TabIndex = 0;
			// 
			// ResultDbcTextBox
			// 
			this.ResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResultDbcTextBox.Location = new System.Drawing.Point(118, 66);
			this.ResultDbcTextBox.Multiline = true;
			this.ResultDbcTextBox.Name = "ResultDbcTextBox";
			this.ResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ResultDbcTextBox.Size = new System.Drawing.Size(361, 158);
			this.ResultDbcTextBox.TabIndex = 2;
			// 
			// SusceptibilityDbcTextBox
			// 
			this.SusceptibilityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SusceptibilityDbcTextBox.Location = new System.Drawing.Point(118, 230);
			this.SusceptibilityDbcTextBox.Multiline = true;
			this.SusceptibilityDbcTextBox.Name = "SusceptibilityDbcTextBox";
			this.SusceptibilityDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.SusceptibilityDbcTextBox.Size = new System.Drawing.Size(361, 50);
			this.SusceptibilityDbcTextBox.TabIndex = 3;
			// 
			// InoculationTypeDbcComboBoxTbl
			// 
			this.InoculationTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InoculationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.InoculationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InoculationTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.InoculationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(118, 38);
			this.InoculationTypeDbcComboBoxTbl.Name = "InoculationTypeDbcComboBoxTbl";
			this.InoculationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(361, 21);
			this.InoculationTypeDbcComboBoxTbl.TabIndex = 1;
			// 
			// BacterialInoculationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.DateVCLibDateBox);
			this.Controls.Add(this.ResultLabel);
			this.Controls.Add(this.ResultDbcTextBox);
			this.Controls.Add(this.SusceptibilityLabel);
			this.Controls.Add(this.SusceptibilityDbcTextBox);
			this.Controls.Add(this.InoculationTypeLabel);
			this.Controls.Add(this.InoculationTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(494, 296);
			this.MinimumSize = new System.Drawing.Size(494, 296);
			this.Name = "BacterialInoculationForm";
			this.Size = new System.Drawing.Size(494, 296);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
		private PriteTra.UI.DbcTextBox ResultDbcTextBox;
		private PriteTra.UI.DbcTextBox SusceptibilityDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl InoculationTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label DateLabel;
		private System.Windows.Forms.Label ResultLabel;
		private System.Windows.Forms.Label SusceptibilityLabel;
		private System.Windows.Forms.Label InoculationTypeLabel;
	}
}
