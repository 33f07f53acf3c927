namespace AKUZ.Client
{
	partial class CdaVrtPrescribedDrugForm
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
            this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
            this.IntakeBeginDateLabel = new System.Windows.Forms.Label();
            this.IntakeEndDateLabel = new System.Windows.Forms.Label();
            this.CdaMedicamentInstructionsLabel = new System.Windows.Forms.Label();
            this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentStartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaDrugInstructionDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus9a9g09e8klLabel
            // 
            this.EhrRus9a9g09e8klLabel.AutoSize = true;
            this.EhrRus9a9g09e8klLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(5, 4);
            this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
            this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(218, 13);
            this.EhrRus9a9g09e8klLabel.TabIndex = 0;
            this.EhrRus9a9g09e8klLabel.Text = "Кодирование лекарственного препарата:";
            // 
            // IntakeBeginDateLabel
            // 
            this.IntakeBeginDateLabel.AutoSize = true;
            this.IntakeBeginDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IntakeBeginDateLabel.Location = new System.Drawing.Point(5, 45);
            this.IntakeBeginDateLabel.Name = "IntakeBeginDateLabel";
            this.IntakeBeginDateLabel.Size = new System.Drawing.Size(171, 13);
            this.IntakeBeginDateLabel.TabIndex = 2;
            this.IntakeBeginDateLabel.Text = "Дата начала приема препарата:";
            // 
            // IntakeEndDateLabel
            // 
            this.IntakeEndDateLabel.AutoSize = true;
            this.IntakeEndDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IntakeEndDateLabel.Location = new System.Drawing.Point(5, 85);
            this.IntakeEndDateLabel.Name = "IntakeEndDateLabel";
            this.IntakeEndDateLabel.Size = new System.Drawing.Size(189, 13);
            this.IntakeEndDateLabel.TabIndex = 4;
            this.IntakeEndDateLabel.Text = "Дата окончания приема препарата:";
            // 
            // CdaMedicamentInstructionsLabel
            // 
            this.CdaMedicamentInstructionsLabel.AutoSize = true;
            this.CdaMedicamentInstructionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaMedicamentInstructionsLabel.Location = new System.Drawing.Point(5, 131);
            this.CdaMedicamentInstructionsLabel.Name = "CdaMedicamentInstructionsLabel";
            this.CdaMedicamentInstructionsLabel.Size = new System.Drawing.Size(208, 13);
            this.CdaMedicamentInstructionsLabel.TabIndex = 6;
            this.CdaMedicamentInstructionsLabel.Text = "Инструкции по применению препарата:";
            // 
            // EhrRus9a9g09e8klVCLibLinkBox
            // 
            this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(8, 21);
            this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
            this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(495, 20);
            this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 1;
            // 
            // TreatmentStartDateVCLibDateBox
            // 
            this.TreatmentStartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentStartDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentStartDateVCLibDateBox.Location = new System.Drawing.Point(8, 62);
            this.TreatmentStartDateVCLibDateBox.Name = "TreatmentStartDateVCLibDateBox";
            this.TreatmentStartDateVCLibDateBox.Size = new System.Drawing.Size(495, 20);
            this.TreatmentStartDateVCLibDateBox.TabIndex = 3;
            // 
            // TreatmentEndDateVCLibDateBox
            // 
            this.TreatmentEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentEndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentEndDateVCLibDateBox.Location = new System.Drawing.Point(8, 102);
            this.TreatmentEndDateVCLibDateBox.Name = "TreatmentEndDateVCLibDateBox";
            this.TreatmentEndDateVCLibDateBox.Size = new System.Drawing.Size(495, 20);
            this.TreatmentEndDateVCLibDateBox.TabIndex = 5;
            // 
            // CdaDrugInstructionDbcListView
            // 
            this.CdaDrugInstructionDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDrugInstructionDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.CdaDrugInstructionDbcListView.FullRowSelect = true;
            this.CdaDrugInstructionDbcListView.GridLines = true;
            ((PriteTra.UI.DbcListView2)(this.CdaDrugInstructionDbcListView)).HeaderImages = null;
            this.CdaDrugInstructionDbcListView.HideSelection = false;
            this.CdaDrugInstructionDbcListView.Location = new System.Drawing.Point(8, 149);
            this.CdaDrugInstructionDbcListView.MultiSelect = false;
            this.CdaDrugInstructionDbcListView.Name = "CdaDrugInstructionDbcListView";
            this.CdaDrugInstructionDbcListView.OwnerDraw = true;
            this.CdaDrugInstructionDbcListView.SelectedObject = null;
            this.CdaDrugInstructionDbcListView.ShowItemToolTips = true;
            this.CdaDrugInstructionDbcListView.Size = new System.Drawing.Size(495, 150);
            this.CdaDrugInstructionDbcListView.StyleType = null;
            this.CdaDrugInstructionDbcListView.TabIndex = 7;
            this.CdaDrugInstructionDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDrugInstructionDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDrugInstructionDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Путь введения";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Кратность";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "приема";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Разовая доза";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Ед.измерения";
            this.columnHeader4.Width = 90;
            // 
            // CdaVrtPrescribedDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDrugInstructionDbcListView);
            this.Controls.Add(this.EhrRus9a9g09e8klLabel);
            this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
            this.Controls.Add(this.IntakeBeginDateLabel);
            this.Controls.Add(this.TreatmentStartDateVCLibDateBox);
            this.Controls.Add(this.IntakeEndDateLabel);
            this.Controls.Add(this.TreatmentEndDateVCLibDateBox);
            this.Controls.Add(this.CdaMedicamentInstructionsLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(515, 308);
            this.MinimumSize = new System.Drawing.Size(515, 308);
            this.Name = "CdaVrtPrescribedDrugForm";
            this.Size = new System.Drawing.Size(515, 308);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label EhrRus9a9g09e8klLabel;
		private System.Windows.Forms.Label IntakeBeginDateLabel;
		private System.Windows.Forms.Label IntakeEndDateLabel;
		private System.Windows.Forms.Label CdaMedicamentInstructionsLabel;
		private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox TreatmentStartDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox TreatmentEndDateVCLibDateBox;
		protected PriteTra.UI.VCLibListView CdaDrugInstructionDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
		AKUZ.Entities.CDA_VRT_PRESCRIBED_DRUG CdaVrtPrescribedDrug { get {return (AKUZ.Entities.CDA_VRT_PRESCRIBED_DRUG) DataObjectAtPath;}}

	}
}
