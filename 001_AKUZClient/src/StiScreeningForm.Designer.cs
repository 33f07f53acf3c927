namespace AKUZ.Client
{
	partial class StiScreeningForm
	{

		#region Component Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DateLabel = new System.Windows.Forms.Label();
			this.OutcomeLabel = new System.Windows.Forms.Label();
			this.SurveyTypeLabel = new System.Windows.Forms.Label();
			this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.OutcomeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SurveyTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(3, 6);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(36, 13);
			this.DateLabel.TabIndex = 2;
			this.DateLabel.Text = "Дата:";
			// 
			// OutcomeLabel
			// 
			this.OutcomeLabel.AutoSize = true;
			this.OutcomeLabel.Location = new System.Drawing.Point(3, 59);
			this.OutcomeLabel.Name = "OutcomeLabel";
			this.OutcomeLabel.Size = new System.Drawing.Size(72, 13);
			this.OutcomeLabel.TabIndex = 4;
			this.OutcomeLabel.Text = "Заключение:";
			// 
			// SurveyTypeLabel
			// 
			this.SurveyTypeLabel.AutoSize = true;
			this.SurveyTypeLabel.Location = new System.Drawing.Point(3, 32);
			this.SurveyTypeLabel.Name = "SurveyTypeLabel";
			this.SurveyTypeLabel.Size = new System.Drawing.Size(104, 13);
			this.SurveyTypeLabel.TabIndex = 6;
			this.SurveyTypeLabel.Text = "Тип обследования:";
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new System.Drawing.Point(113, 3);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateVCLibDateBox.TabIndex = 0;
			// 
			// OutcomeDbcTextBox
			// 
			this.OutcomeDbcTextBox.Location = new System.Drawing.Point(113, 56);
			this.OutcomeDbcTextBox.Multiline = true;
			this.OutcomeDbcTextBox.Name = "OutcomeDbcTextBox";
			this.OutcomeDbcTextBox.Size = new System.Drawing.Size(224, 60);
			this.OutcomeDbcTextBox.TabIndex = 2;
			// 
			// SurveyTypeDbcComboBoxTbl
			// 
			this.SurveyTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SurveyTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SurveyTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.SurveyTypeDbcComboBoxTbl.Location = new System.Drawing.Point(113, 29);
			this.SurveyTypeDbcComboBoxTbl.Name = "SurveyTypeDbcComboBoxTbl";
			this.SurveyTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.SurveyTypeDbcComboBoxTbl.TabIndex = 1;
			// 
			// StiScreeningForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.DateVCLibDateBox);
			this.Controls.Add(this.OutcomeLabel);
			this.Controls.Add(this.OutcomeDbcTextBox);
			this.Controls.Add(this.SurveyTypeLabel);
			this.Controls.Add(this.SurveyTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(341, 120);
			this.MinimumSize = new System.Drawing.Size(341, 120);
			this.Name = "StiScreeningForm";
			this.Size = new System.Drawing.Size(341, 120);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label DateLabel;
		private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
		private System.Windows.Forms.Label OutcomeLabel;
		private PriteTra.UI.DbcTextBox OutcomeDbcTextBox;
		private System.Windows.Forms.Label SurveyTypeLabel;
		private PriteTra.UI.DbcComboBoxTbl SurveyTypeDbcComboBoxTbl;
		#endregion
		#endregion
	}
}
