namespace AKUZ.Client
{
	public partial class CdaSumNonMedicamentV4Form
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
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
            this.ProcedureNameLabel = new System.Windows.Forms.Label();
            this.TreatmentSchemeLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.ProcedureNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TreatmentSchemeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ProcedureNameLabel
            // 
            this.ProcedureNameLabel.AutoSize = true;
            this.ProcedureNameLabel.Location = new System.Drawing.Point(12, 13);
            this.ProcedureNameLabel.Name = "ProcedureNameLabel";
            this.ProcedureNameLabel.Size = new System.Drawing.Size(86, 13);
            this.ProcedureNameLabel.TabIndex = 2;
            this.ProcedureNameLabel.Text = "Наименование:";
            // 
            // TreatmentSchemeLabel
            // 
            this.TreatmentSchemeLabel.AutoSize = true;
            this.TreatmentSchemeLabel.Location = new System.Drawing.Point(12, 58);
            this.TreatmentSchemeLabel.Name = "TreatmentSchemeLabel";
            this.TreatmentSchemeLabel.Size = new System.Drawing.Size(86, 13);
            this.TreatmentSchemeLabel.TabIndex = 4;
            this.TreatmentSchemeLabel.Text = "Схема лечения:";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(12, 104);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(118, 13);
            this.DateBeginLabel.TabIndex = 6;
            this.DateBeginLabel.Text = "Дата начала лечения:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(12, 129);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(145, 13);
            this.DateEndLabel.TabIndex = 8;
            this.DateEndLabel.Text = "Дата завершения лечения:";
            // 
            // ProcedureNameDbcTextBox
            // 
            this.ProcedureNameDbcTextBox.Location = new System.Drawing.Point(203, 13);
            this.ProcedureNameDbcTextBox.Multiline = true;
            this.ProcedureNameDbcTextBox.Name = "ProcedureNameDbcTextBox";
            this.ProcedureNameDbcTextBox.Size = new System.Drawing.Size(261, 39);
            this.ProcedureNameDbcTextBox.TabIndex = 3;
            // 
            // TreatmentSchemeDbcTextBox
            // 
            this.TreatmentSchemeDbcTextBox.Location = new System.Drawing.Point(203, 58);
            this.TreatmentSchemeDbcTextBox.Multiline = true;
            this.TreatmentSchemeDbcTextBox.Name = "TreatmentSchemeDbcTextBox";
            this.TreatmentSchemeDbcTextBox.Size = new System.Drawing.Size(261, 37);
            this.TreatmentSchemeDbcTextBox.TabIndex = 5;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(203, 100);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 7;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(203, 125);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 9;
            // 
            // CdaSumNonMedicamentV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ProcedureNameLabel);
            this.Controls.Add(this.ProcedureNameDbcTextBox);
            this.Controls.Add(this.TreatmentSchemeLabel);
            this.Controls.Add(this.TreatmentSchemeDbcTextBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 160);
            this.MinimumSize = new System.Drawing.Size(490, 160);
            this.Name = "CdaSumNonMedicamentV4Form";
            this.Size = new System.Drawing.Size(490, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		private System.Windows.Forms.Label ProcedureNameLabel;
		private PriteTra.UI.DbcTextBox ProcedureNameDbcTextBox;
		private System.Windows.Forms.Label TreatmentSchemeLabel;
		private PriteTra.UI.DbcTextBox TreatmentSchemeDbcTextBox;
		private System.Windows.Forms.Label DateBeginLabel;
		private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
		private System.Windows.Forms.Label DateEndLabel;
		private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
		#endregion
	}
}
