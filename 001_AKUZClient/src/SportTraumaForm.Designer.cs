namespace AKUZ.Client
{
    partial class SportTraumaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportTraumaForm));
            this.TraumaDateLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.TraumaSeverityLabel = new System.Windows.Forms.Label();
            this.LocalisationLabel = new System.Windows.Forms.Label();
            this.ResidualEffectsLabel = new System.Windows.Forms.Label();
            this.TreatmentSeverityLabel = new System.Windows.Forms.Label();
            this.TraumaDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TraumaSeverityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LocalisationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResidualEffectsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TreatmentSeverityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TraumaDateLabel
            // 
            this.TraumaDateLabel.AutoSize = true;
            this.TraumaDateLabel.Location = new System.Drawing.Point(12, 10);
            this.TraumaDateLabel.Name = "TraumaDateLabel";
            this.TraumaDateLabel.Size = new System.Drawing.Size(78, 13);
            this.TraumaDateLabel.TabIndex = 0;
            this.TraumaDateLabel.Text = "Дата травмы:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(12, 35);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbLabel.TabIndex = 2;
            this.MkbLabel.Text = "Код МКБ:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(12, 60);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 4;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // TraumaSeverityLabel
            // 
            this.TraumaSeverityLabel.AutoSize = true;
            this.TraumaSeverityLabel.Location = new System.Drawing.Point(12, 119);
            this.TraumaSeverityLabel.Name = "TraumaSeverityLabel";
            this.TraumaSeverityLabel.Size = new System.Drawing.Size(96, 13);
            this.TraumaSeverityLabel.TabIndex = 6;
            this.TraumaSeverityLabel.Text = "Тяжесть травмы:";
            // 
            // LocalisationLabel
            // 
            this.LocalisationLabel.AutoSize = true;
            this.LocalisationLabel.Location = new System.Drawing.Point(12, 144);
            this.LocalisationLabel.Name = "LocalisationLabel";
            this.LocalisationLabel.Size = new System.Drawing.Size(120, 13);
            this.LocalisationLabel.TabIndex = 8;
            this.LocalisationLabel.Text = "Локализация травмы:";
            // 
            // ResidualEffectsLabel
            // 
            this.ResidualEffectsLabel.AutoSize = true;
            this.ResidualEffectsLabel.Location = new System.Drawing.Point(12, 169);
            this.ResidualEffectsLabel.Name = "ResidualEffectsLabel";
            this.ResidualEffectsLabel.Size = new System.Drawing.Size(116, 13);
            this.ResidualEffectsLabel.TabIndex = 10;
            this.ResidualEffectsLabel.Text = "Остаточные явления:";
            // 
            // TreatmentSeverityLabel
            // 
            this.TreatmentSeverityLabel.AutoSize = true;
            this.TreatmentSeverityLabel.Location = new System.Drawing.Point(12, 194);
            this.TreatmentSeverityLabel.Name = "TreatmentSeverityLabel";
            this.TreatmentSeverityLabel.Size = new System.Drawing.Size(98, 13);
            this.TreatmentSeverityLabel.TabIndex = 12;
            this.TreatmentSeverityLabel.Text = "Тяжесть лечения:";
            // 
            // TraumaDateVCLibDateBox
            // 
            this.TraumaDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TraumaDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TraumaDateVCLibDateBox.Location = new System.Drawing.Point(146, 7);
            this.TraumaDateVCLibDateBox.Name = "TraumaDateVCLibDateBox";
            this.TraumaDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TraumaDateVCLibDateBox.TabIndex = 0;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(146, 57);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(224, 53);
            this.DiagnosisDbcTextBox.TabIndex = 2;
            // 
            // TraumaSeverityDbcComboBoxTbl
            // 
            this.TraumaSeverityDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TraumaSeverityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TraumaSeverityDbcComboBoxTbl.FormattingEnabled = true;
            this.TraumaSeverityDbcComboBoxTbl.Location = new System.Drawing.Point(146, 116);
            this.TraumaSeverityDbcComboBoxTbl.Name = "TraumaSeverityDbcComboBoxTbl";
            this.TraumaSeverityDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.TraumaSeverityDbcComboBoxTbl.TabIndex = 3;
            // 
            // LocalisationDbcTextBox
            // 
            this.LocalisationDbcTextBox.Location = new System.Drawing.Point(146, 141);
            this.LocalisationDbcTextBox.Name = "LocalisationDbcTextBox";
            this.LocalisationDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LocalisationDbcTextBox.TabIndex = 4;
            // 
            // ResidualEffectsDbcTextBox
            // 
            this.ResidualEffectsDbcTextBox.Location = new System.Drawing.Point(146, 166);
            this.ResidualEffectsDbcTextBox.Name = "ResidualEffectsDbcTextBox";
            this.ResidualEffectsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ResidualEffectsDbcTextBox.TabIndex = 5;
            // 
            // TreatmentSeverityDbcTextBox
            // 
            this.TreatmentSeverityDbcTextBox.Location = new System.Drawing.Point(146, 191);
            this.TreatmentSeverityDbcTextBox.Name = "TreatmentSeverityDbcTextBox";
            this.TreatmentSeverityDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.TreatmentSeverityDbcTextBox.TabIndex = 6;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(146, 32);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbLinkBox.TabIndex = 1;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // SportTraumaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.TraumaDateLabel);
            this.Controls.Add(this.TraumaDateVCLibDateBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.TraumaSeverityLabel);
            this.Controls.Add(this.TraumaSeverityDbcComboBoxTbl);
            this.Controls.Add(this.LocalisationLabel);
            this.Controls.Add(this.LocalisationDbcTextBox);
            this.Controls.Add(this.ResidualEffectsLabel);
            this.Controls.Add(this.ResidualEffectsDbcTextBox);
            this.Controls.Add(this.TreatmentSeverityLabel);
            this.Controls.Add(this.TreatmentSeverityDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(394, 230);
            this.MinimumSize = new System.Drawing.Size(394, 230);
            this.Name = "SportTraumaForm";
            this.Size = new System.Drawing.Size(394, 230);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox TraumaDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl TraumaSeverityDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox LocalisationDbcTextBox;
        private PriteTra.UI.DbcTextBox ResidualEffectsDbcTextBox;
        private PriteTra.UI.DbcTextBox TreatmentSeverityDbcTextBox;
        private System.Windows.Forms.Label TraumaDateLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label TraumaSeverityLabel;
        private System.Windows.Forms.Label LocalisationLabel;
        private System.Windows.Forms.Label ResidualEffectsLabel;
        private System.Windows.Forms.Label TreatmentSeverityLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
    }
}
