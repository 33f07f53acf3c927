namespace AKUZ.Client
{
    partial class OnkDoctorVisitStagesForm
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
			this.LpuMainLabel = new System.Windows.Forms.Label();
            this.VisitDateLabel = new System.Windows.Forms.Label();
            this.DiagnosticMethodsLabel = new System.Windows.Forms.Label();
            this.TreatmentLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VisitDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosticMethodsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBCodeDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            //
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(2, 3);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(34, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО:";
            // 
            // VisitDateLabel
            // 
            this.VisitDateLabel.AutoSize = true;
            this.VisitDateLabel.Location = new System.Drawing.Point(2, 28);
            this.VisitDateLabel.Name = "VisitDateLabel";
            this.VisitDateLabel.Size = new System.Drawing.Size(96, 13);
            this.VisitDateLabel.TabIndex = 2;
            this.VisitDateLabel.Text = "Дата обращения:";
            // 
            // DiagnosticMethodsLabel
            // 
            this.DiagnosticMethodsLabel.AutoSize = true;
            this.DiagnosticMethodsLabel.Location = new System.Drawing.Point(2, 56);
            this.DiagnosticMethodsLabel.Name = "DiagnosticMethodsLabel";
            this.DiagnosticMethodsLabel.Size = new System.Drawing.Size(125, 13);
            this.DiagnosticMethodsLabel.TabIndex = 4;
            this.DiagnosticMethodsLabel.Text = "Методы исследования:";
            // 
            // TreatmentLabel
            // 
            this.TreatmentLabel.AutoSize = true;
            this.TreatmentLabel.Location = new System.Drawing.Point(2, 108);
            this.TreatmentLabel.Name = "TreatmentLabel";
            this.TreatmentLabel.Size = new System.Drawing.Size(122, 13);
            this.TreatmentLabel.TabIndex = 6;
            this.TreatmentLabel.Text = "Проведённое лечение:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(2, 160);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 8;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(174, 3);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(313, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // VisitDateVCLibDateBox
            // 
            this.VisitDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.VisitDateVCLibDateBox.Location = new System.Drawing.Point(174, 28);
            this.VisitDateVCLibDateBox.Name = "VisitDateVCLibDateBox";
            this.VisitDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.VisitDateVCLibDateBox.TabIndex = 3;
            // 
            // DiagnosticMethodsDbcTextBox
            // 
            this.DiagnosticMethodsDbcTextBox.Location = new System.Drawing.Point(174, 53);
            this.DiagnosticMethodsDbcTextBox.Multiline = true;
            this.DiagnosticMethodsDbcTextBox.Name = "DiagnosticMethodsDbcTextBox";
            this.DiagnosticMethodsDbcTextBox.Size = new System.Drawing.Size(313, 46);
            this.DiagnosticMethodsDbcTextBox.TabIndex = 5;
            // 
            // TreatmentDbcTextBox
            // 
            this.TreatmentDbcTextBox.Location = new System.Drawing.Point(174, 105);
            this.TreatmentDbcTextBox.Multiline = true;
            this.TreatmentDbcTextBox.Name = "TreatmentDbcTextBox";
            this.TreatmentDbcTextBox.Size = new System.Drawing.Size(313, 46);
            this.TreatmentDbcTextBox.TabIndex = 7;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(174, 157);
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(313, 20);
            this.DiagnosisDbcTextBox.TabIndex = 10;
            // 
            // MKBCodeDbcTextBox
            // 
            this.MKBCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBCodeDbcTextBox.EnteredText = "";
            this.MKBCodeDbcTextBox.Location = new System.Drawing.Point(73, 157);
            this.MKBCodeDbcTextBox.Name = "MKBCodeDbcTextBox";
            this.MKBCodeDbcTextBox.Size = new System.Drawing.Size(95, 20);
            this.MKBCodeDbcTextBox.TabIndex = 9;
			this.MKBCodeDbcTextBox.OnEdited += new System.EventHandler(this.MkbOsnLinkBox_OnEdited);
            // 
            // OnkDoctorVisitStagesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MKBCodeDbcTextBox);
			this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.VisitDateLabel);
            this.Controls.Add(this.VisitDateVCLibDateBox);
            this.Controls.Add(this.DiagnosticMethodsLabel);
            this.Controls.Add(this.DiagnosticMethodsDbcTextBox);
            this.Controls.Add(this.TreatmentLabel);
            this.Controls.Add(this.TreatmentDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 181);
            this.MinimumSize = new System.Drawing.Size(490, 181);
			this.Name = "OnkDoctorVisitStagesForm";
			this.Size = new System.Drawing.Size(490, 181);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox VisitDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox DiagnosticMethodsDbcTextBox;
		private PriteTra.UI.DbcTextBox TreatmentDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label VisitDateLabel;
		private System.Windows.Forms.Label DiagnosticMethodsLabel;
		private System.Windows.Forms.Label TreatmentLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private PriteTra.UI.MKBCodeLinkBox MKBCodeDbcTextBox;
    }
}
