namespace AKUZ.Client
{
    partial class CdaDgnComlPathAutopsyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label20 = new System.Windows.Forms.Label();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.ClinicalDiagnosisdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExecutionTimeLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(9, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(211, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Вид нозологической единицы диагноза:";
            // 
            // EhrRusMk291qg5lnVcLibLinkBox
            // 
            this.EhrRusMk291qg5lnVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVcLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVcLibLinkBox.Location = new System.Drawing.Point(12, 26);
            this.EhrRusMk291qg5lnVcLibLinkBox.Name = "EhrRusMk291qg5lnVcLibLinkBox";
            this.EhrRusMk291qg5lnVcLibLinkBox.Size = new System.Drawing.Size(379, 20);
            this.EhrRusMk291qg5lnVcLibLinkBox.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(10, 92);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Клинический диагноз:";
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(10, 205);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(166, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 9;
            this.DiagnosisDescriptionLabel.Text = "Описание диагноза по МКБ-10:";
            // 
            // ClinicalDiagnosisdbcTextBox
            // 
            this.ClinicalDiagnosisdbcTextBox.Location = new System.Drawing.Point(12, 108);
            this.ClinicalDiagnosisdbcTextBox.Multiline = true;
            this.ClinicalDiagnosisdbcTextBox.Name = "ClinicalDiagnosisdbcTextBox";
            this.ClinicalDiagnosisdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClinicalDiagnosisdbcTextBox.Size = new System.Drawing.Size(379, 53);
            this.ClinicalDiagnosisdbcTextBox.TabIndex = 6;
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(12, 221);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(378, 44);
            this.MkbDescDbcTextBox.TabIndex = 10;
            // 
            // MkbCodeMkbLinkBox
            // 
            this.MkbCodeMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeMkbLinkBox.EnteredText = "";
            this.MkbCodeMkbLinkBox.Location = new System.Drawing.Point(12, 182);
            this.MkbCodeMkbLinkBox.Name = "MkbCodeMkbLinkBox";
            this.MkbCodeMkbLinkBox.Size = new System.Drawing.Size(378, 20);
            this.MkbCodeMkbLinkBox.TabIndex = 8;
            this.MkbCodeMkbLinkBox.OnEdited += new System.EventHandler(this.MkbCodeMkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(9, 166);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(85, 13);
            this.MkbLabel.TabIndex = 7;
            this.MkbLabel.Text = "Код по МКБ-10:";
            // 
            // DiagnosisTimeVcLibDateBox
            // 
            this.DiagnosisTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisTimeVcLibDateBox.ButtonVisible = false;
            this.DiagnosisTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.DiagnosisTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DiagnosisTimeVcLibDateBox.Location = new System.Drawing.Point(329, 68);
            this.DiagnosisTimeVcLibDateBox.Name = "DiagnosisTimeVcLibDateBox";
            this.DiagnosisTimeVcLibDateBox.Size = new System.Drawing.Size(61, 20);
            this.DiagnosisTimeVcLibDateBox.TabIndex = 4;
            // 
            // ExecutionTimeLabel
            // 
            this.ExecutionTimeLabel.AutoSize = true;
            this.ExecutionTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecutionTimeLabel.Location = new System.Drawing.Point(9, 52);
            this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
            this.ExecutionTimeLabel.Size = new System.Drawing.Size(159, 13);
            this.ExecutionTimeLabel.TabIndex = 2;
            this.ExecutionTimeLabel.Text = "Дата установления диагноза:";
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(12, 68);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(311, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 3;
            // 
            // CdaDgnComlPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label20);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.ClinicalDiagnosisdbcTextBox);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeMkbLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DiagnosisTimeVcLibDateBox);
            this.Controls.Add(this.ExecutionTimeLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusMk291qg5lnVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(406, 280);
            this.MinimumSize = new System.Drawing.Size(406, 280);
            this.Name = "CdaDgnComlPathAutopsyForm";
            this.Size = new System.Drawing.Size(406, 280);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVcLibLinkBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private PriteTra.UI.DbcTextBox ClinicalDiagnosisdbcTextBox;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeMkbLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.VCLibDateBox DiagnosisTimeVcLibDateBox;
        private System.Windows.Forms.Label ExecutionTimeLabel;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
    }
}
