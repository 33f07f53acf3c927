using AKUZ.Entities;

namespace AKUZ.Client
{
    partial class CdaOnkoSectionConsultationPurposeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC80KO8QJF4VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGvrblihu3bVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusAivq61h6kbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ComplaintDbcTextBox;
        private PriteTra.UI.DbcTextBox AnamnesisDbcTextBox;
        private PriteTra.UI.DbcTextBox ReceiveTreatmentDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjectiveStatusDbcTextBox;

        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label SicknessDateLabel;
        private System.Windows.Forms.Label EhrRusC80KO8QJF4Label;
        private System.Windows.Forms.Label EhrRusGvrblihu3bLabel;
        private System.Windows.Forms.Label EhrRusAivq61h6kbLabel;
        private System.Windows.Forms.Label ComplaintLabel;
        private System.Windows.Forms.Label AnamnesisLabel;
        private System.Windows.Forms.Label ReceiveTreatmentLabel;
        private System.Windows.Forms.Label ObjectiveStatusLabel;
        private PriteTra.UI.VCLibDateBox SicknessDateDbcTextBox;
        /// <summary>
        /// Данные формы
        /// </summary>
        CDA_ONKO_SECTION_CONSULTATION_PURPOSE CdaOnkoSectionConsultationPurpose { get { return (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)this.DataObjectAtPath; } }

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
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.SicknessDateLabel = new System.Windows.Forms.Label();
            this.EhrRusC80KO8QJF4Label = new System.Windows.Forms.Label();
            this.EhrRusGvrblihu3bLabel = new System.Windows.Forms.Label();
            this.EhrRusAivq61h6kbLabel = new System.Windows.Forms.Label();
            this.ComplaintLabel = new System.Windows.Forms.Label();
            this.AnamnesisLabel = new System.Windows.Forms.Label();
            this.ReceiveTreatmentLabel = new System.Windows.Forms.Label();
            this.ObjectiveStatusLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC80KO8QJF4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusGvrblihu3bVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusAivq61h6kbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReceiveTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjectiveStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SicknessDateDbcTextBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 32);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(43, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Услуга";
            // 
            // SicknessDateLabel
            // 
            this.SicknessDateLabel.AutoSize = true;
            this.SicknessDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.SicknessDateLabel.Location = new System.Drawing.Point(3, 7);
            this.SicknessDateLabel.Name = "SicknessDateLabel";
            this.SicknessDateLabel.Size = new System.Drawing.Size(102, 13);
            this.SicknessDateLabel.TabIndex = 0;
            this.SicknessDateLabel.Text = "Дата заболевания";
            // 
            // EhrRusC80KO8QJF4Label
            // 
            this.EhrRusC80KO8QJF4Label.AutoSize = true;
            this.EhrRusC80KO8QJF4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC80KO8QJF4Label.Location = new System.Drawing.Point(3, 56);
            this.EhrRusC80KO8QJF4Label.Name = "EhrRusC80KO8QJF4Label";
            this.EhrRusC80KO8QJF4Label.Size = new System.Drawing.Size(150, 13);
            this.EhrRusC80KO8QJF4Label.TabIndex = 4;
            this.EhrRusC80KO8QJF4Label.Text = "Обстоятельства посещения";
            // 
            // EhrRusGvrblihu3bLabel
            // 
            this.EhrRusGvrblihu3bLabel.AutoSize = true;
            this.EhrRusGvrblihu3bLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGvrblihu3bLabel.Location = new System.Drawing.Point(3, 81);
            this.EhrRusGvrblihu3bLabel.Name = "EhrRusGvrblihu3bLabel";
            this.EhrRusGvrblihu3bLabel.Size = new System.Drawing.Size(164, 13);
            this.EhrRusGvrblihu3bLabel.TabIndex = 6;
            this.EhrRusGvrblihu3bLabel.Text = "Факторы риска развития ЗНО";
            // 
            // EhrRusAivq61h6kbLabel
            // 
            this.EhrRusAivq61h6kbLabel.AutoSize = true;
            this.EhrRusAivq61h6kbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusAivq61h6kbLabel.Location = new System.Drawing.Point(3, 106);
            this.EhrRusAivq61h6kbLabel.Name = "EhrRusAivq61h6kbLabel";
            this.EhrRusAivq61h6kbLabel.Size = new System.Drawing.Size(186, 13);
            this.EhrRusAivq61h6kbLabel.TabIndex = 8;
            this.EhrRusAivq61h6kbLabel.Text = "Симптомы при подозрении на ЗНО";
            // 
            // ComplaintLabel
            // 
            this.ComplaintLabel.AutoSize = true;
            this.ComplaintLabel.BackColor = System.Drawing.Color.Transparent;
            this.ComplaintLabel.Location = new System.Drawing.Point(3, 131);
            this.ComplaintLabel.Name = "ComplaintLabel";
            this.ComplaintLabel.Size = new System.Drawing.Size(53, 13);
            this.ComplaintLabel.TabIndex = 10;
            this.ComplaintLabel.Text = "Жалобы:";
            // 
            // AnamnesisLabel
            // 
            this.AnamnesisLabel.AutoSize = true;
            this.AnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnesisLabel.Location = new System.Drawing.Point(3, 195);
            this.AnamnesisLabel.Name = "AnamnesisLabel";
            this.AnamnesisLabel.Size = new System.Drawing.Size(55, 13);
            this.AnamnesisLabel.TabIndex = 12;
            this.AnamnesisLabel.Text = "Анамнез:";
            // 
            // ReceiveTreatmentLabel
            // 
            this.ReceiveTreatmentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceiveTreatmentLabel.AutoSize = true;
            this.ReceiveTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReceiveTreatmentLabel.Location = new System.Drawing.Point(3, 259);
            this.ReceiveTreatmentLabel.Name = "ReceiveTreatmentLabel";
            this.ReceiveTreatmentLabel.Size = new System.Drawing.Size(174, 13);
            this.ReceiveTreatmentLabel.TabIndex = 14;
            this.ReceiveTreatmentLabel.Text = "Получаемое пациентом лечение:";
            // 
            // ObjectiveStatusLabel
            // 
            this.ObjectiveStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ObjectiveStatusLabel.AutoSize = true;
            this.ObjectiveStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.ObjectiveStatusLabel.Location = new System.Drawing.Point(3, 329);
            this.ObjectiveStatusLabel.Name = "ObjectiveStatusLabel";
            this.ObjectiveStatusLabel.Size = new System.Drawing.Size(113, 13);
            this.ObjectiveStatusLabel.TabIndex = 16;
            this.ObjectiveStatusLabel.Text = "Объективный статус";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(195, 28);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(292, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusC80KO8QJF4VCLibLinkBox
            // 
            this.EhrRusC80KO8QJF4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC80KO8QJF4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC80KO8QJF4VCLibLinkBox.EnteredText = "";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Location = new System.Drawing.Point(195, 53);
            this.EhrRusC80KO8QJF4VCLibLinkBox.Name = "EhrRusC80KO8QJF4VCLibLinkBox";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Size = new System.Drawing.Size(292, 20);
            this.EhrRusC80KO8QJF4VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusGvrblihu3bVCLibLinkBox
            // 
            this.EhrRusGvrblihu3bVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusGvrblihu3bVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGvrblihu3bVCLibLinkBox.EnteredText = "";
            this.EhrRusGvrblihu3bVCLibLinkBox.Location = new System.Drawing.Point(195, 78);
            this.EhrRusGvrblihu3bVCLibLinkBox.Name = "EhrRusGvrblihu3bVCLibLinkBox";
            this.EhrRusGvrblihu3bVCLibLinkBox.Size = new System.Drawing.Size(292, 20);
            this.EhrRusGvrblihu3bVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusAivq61h6kbVCLibLinkBox
            // 
            this.EhrRusAivq61h6kbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusAivq61h6kbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusAivq61h6kbVCLibLinkBox.EnteredText = "";
            this.EhrRusAivq61h6kbVCLibLinkBox.Location = new System.Drawing.Point(195, 103);
            this.EhrRusAivq61h6kbVCLibLinkBox.Name = "EhrRusAivq61h6kbVCLibLinkBox";
            this.EhrRusAivq61h6kbVCLibLinkBox.Size = new System.Drawing.Size(292, 20);
            this.EhrRusAivq61h6kbVCLibLinkBox.TabIndex = 9;
            // 
            // ComplaintDbcTextBox
            // 
            this.ComplaintDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ComplaintDbcTextBox.Location = new System.Drawing.Point(3, 147);
            this.ComplaintDbcTextBox.Multiline = true;
            this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
            this.ComplaintDbcTextBox.Size = new System.Drawing.Size(484, 45);
            this.ComplaintDbcTextBox.TabIndex = 11;
            // 
            // AnamnesisDbcTextBox
            // 
            this.AnamnesisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AnamnesisDbcTextBox.Location = new System.Drawing.Point(3, 211);
            this.AnamnesisDbcTextBox.Multiline = true;
            this.AnamnesisDbcTextBox.Name = "AnamnesisDbcTextBox";
            this.AnamnesisDbcTextBox.Size = new System.Drawing.Size(484, 45);
            this.AnamnesisDbcTextBox.TabIndex = 13;
            // 
            // ReceiveTreatmentDbcTextBox
            // 
            this.ReceiveTreatmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ReceiveTreatmentDbcTextBox.Location = new System.Drawing.Point(3, 275);
            this.ReceiveTreatmentDbcTextBox.Multiline = true;
            this.ReceiveTreatmentDbcTextBox.Name = "ReceiveTreatmentDbcTextBox";
            this.ReceiveTreatmentDbcTextBox.Size = new System.Drawing.Size(484, 45);
            this.ReceiveTreatmentDbcTextBox.TabIndex = 15;
            // 
            // ObjectiveStatusDbcTextBox
            // 
            this.ObjectiveStatusDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjectiveStatusDbcTextBox.Location = new System.Drawing.Point(195, 326);
            this.ObjectiveStatusDbcTextBox.Name = "ObjectiveStatusDbcTextBox";
            this.ObjectiveStatusDbcTextBox.Size = new System.Drawing.Size(292, 20);
            this.ObjectiveStatusDbcTextBox.TabIndex = 17;
            // 
            // SicknessDateDbcTextBox
            // 
            this.SicknessDateDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SicknessDateDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SicknessDateDbcTextBox.EditTextInShortDateFromat = true;
            this.SicknessDateDbcTextBox.Location = new System.Drawing.Point(364, 3);
            this.SicknessDateDbcTextBox.Name = "SicknessDateDbcTextBox";
            this.SicknessDateDbcTextBox.Size = new System.Drawing.Size(123, 20);
            this.SicknessDateDbcTextBox.TabIndex = 1;
            // 
            // CdaOnkoSectionConsultationPurposeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusAivq61h6kbVCLibLinkBox);
            this.Controls.Add(this.ReceiveTreatmentDbcTextBox);
            this.Controls.Add(this.AnamnesisDbcTextBox);
            this.Controls.Add(this.ComplaintDbcTextBox);
            this.Controls.Add(this.SicknessDateDbcTextBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.SicknessDateLabel);
            this.Controls.Add(this.EhrRusC80KO8QJF4Label);
            this.Controls.Add(this.EhrRusC80KO8QJF4VCLibLinkBox);
            this.Controls.Add(this.EhrRusGvrblihu3bLabel);
            this.Controls.Add(this.EhrRusGvrblihu3bVCLibLinkBox);
            this.Controls.Add(this.EhrRusAivq61h6kbLabel);
            this.Controls.Add(this.ComplaintLabel);
            this.Controls.Add(this.AnamnesisLabel);
            this.Controls.Add(this.ReceiveTreatmentLabel);
            this.Controls.Add(this.ObjectiveStatusLabel);
            this.Controls.Add(this.ObjectiveStatusDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 349);
            this.Name = "CdaOnkoSectionConsultationPurposeForm";
            this.Size = new System.Drawing.Size(490, 349);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
