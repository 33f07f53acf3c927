namespace AKUZ.Client
{
    partial class ExaminationPrevCompletedForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
			this.ExecutionDateLabel = new System.Windows.Forms.Label();
			this.MkbLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.ExecutionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PerformerLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.DiagnosisLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ExecutionDateLabel
			// 
			this.ExecutionDateLabel.AutoSize = true;
			this.ExecutionDateLabel.Location = new System.Drawing.Point(224, 18);
			this.ExecutionDateLabel.Name = "ExecutionDateLabel";
			this.ExecutionDateLabel.Size = new System.Drawing.Size(98, 13);
			this.ExecutionDateLabel.TabIndex = 2;
			this.ExecutionDateLabel.Text = "Дата выполнения";
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new System.Drawing.Point(12, 18);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(52, 13);
			this.MkbLabel.TabIndex = 12;
			this.MkbLabel.Text = "Код МКБ";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(12, 141);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(65, 13);
			this.PostLabel.TabIndex = 24;
			this.PostLabel.Text = "Должность";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(12, 115);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(24, 13);
			this.LpuMainLabel.TabIndex = 26;
			this.LpuMainLabel.Text = "МО";
			// 
			// ExecutionDateVCLibDateBox
			// 
			this.ExecutionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExecutionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExecutionDateVCLibDateBox.Location = new System.Drawing.Point(328, 15);
			this.ExecutionDateVCLibDateBox.Name = "ExecutionDateVCLibDateBox";
			this.ExecutionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ExecutionDateVCLibDateBox.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(86, 138);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(362, 20);
			this.PostVCLibLinkBox.TabIndex = 25;
			// 
			// PerformerLpuVCLibLinkBox
			// 
			this.PerformerLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PerformerLpuVCLibLinkBox.EnteredText = "";
			this.PerformerLpuVCLibLinkBox.Location = new System.Drawing.Point(86, 112);
			this.PerformerLpuVCLibLinkBox.Name = "PerformerLpuVCLibLinkBox";
			this.PerformerLpuVCLibLinkBox.Size = new System.Drawing.Size(362, 20);
			this.PerformerLpuVCLibLinkBox.TabIndex = 27;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(86, 15);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(132, 20);
			this.MkbLinkBox.TabIndex = 28;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.DiagnosisTextBox.ForceReadOnly = true;
			this.DiagnosisTextBox.Location = new System.Drawing.Point(86, 41);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.Size = new System.Drawing.Size(362, 65);
			this.DiagnosisTextBox.TabIndex = 29;
			// 
			// DiagnosisLabel
			// 
			this.DiagnosisLabel.AutoSize = true;
			this.DiagnosisLabel.Location = new System.Drawing.Point(12, 41);
			this.DiagnosisLabel.Name = "DiagnosisLabel";
			this.DiagnosisLabel.Size = new System.Drawing.Size(51, 13);
			this.DiagnosisLabel.TabIndex = 30;
			this.DiagnosisLabel.Text = "Диагноз";
			// 
			// ExaminationPrevCompletedForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.DiagnosisLabel);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.MkbLinkBox);
			this.Controls.Add(this.ExecutionDateLabel);
			this.Controls.Add(this.ExecutionDateVCLibDateBox);
			this.Controls.Add(this.MkbLabel);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.PerformerLpuVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(465, 173);
			this.MinimumSize = new System.Drawing.Size(465, 173);
			this.Name = "ExaminationPrevCompletedForm";
			this.Size = new System.Drawing.Size(465, 173);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox ExecutionDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PerformerLpuVCLibLinkBox;
        private System.Windows.Forms.Label ExecutionDateLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label DiagnosisLabel;
    }
}
