namespace AKUZ.Client {
    partial class CdaAboutdeathLinkDiagnosisV5Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcComboBoxTbl DeathPurposeDbcComboBoxTbl;
        private System.Windows.Forms.Label DeathPurposeLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox TimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox PatologDateVCLibDateBox;
        private EHR.Client.MKB3CodeLinkBox EhrRusPn8k8vmpd5MKB3CodeLinkBox;
        private EHR.Client.MKB3CodeLinkBox EhrRusV2LJ680EARMKB3CodeLinkBox;
        private PriteTra.UI.DbcTextBox EhrRusPn8k8vmpd5DbcTextBox;
        private PriteTra.UI.DbcTextBox EhrRusV2LJ680EARDbcTextBox;
        private System.Windows.Forms.Label EhrRusV2LJ680EARLabel;
        private System.Windows.Forms.Label EhrRusPn8k8vmpd5Label;
        private PriteTra.UI.VCLibLinkBox OperationVCLibLinkBox;
        private System.Windows.Forms.Label OperationDateLabel;
        private System.Windows.Forms.Label OperationLabel;
        private PriteTra.UI.VCLibDateBox OperationDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox OperationNameDbcTextBox;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.DeathPurposeLabel = new System.Windows.Forms.Label();
            this.DeathPurposeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.TimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatologDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.EhrRusV2LJ680EARMKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.EhrRusPn8k8vmpd5DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusV2LJ680EARDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusV2LJ680EARLabel = new System.Windows.Forms.Label();
            this.EhrRusPn8k8vmpd5Label = new System.Windows.Forms.Label();
            this.OperationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationDateLabel = new System.Windows.Forms.Label();
            this.OperationLabel = new System.Windows.Forms.Label();
            this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OperationNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.BlinkIfDifferentError;
            // 
            // DeathPurposeLabel
            // 
            this.DeathPurposeLabel.AutoSize = true;
            this.DeathPurposeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeathPurposeLabel.Location = new System.Drawing.Point(6, 9);
            this.DeathPurposeLabel.Name = "DeathPurposeLabel";
            this.DeathPurposeLabel.Size = new System.Drawing.Size(95, 13);
            this.DeathPurposeLabel.TabIndex = 0;
            this.DeathPurposeLabel.Text = "Причины смерти:";
            // 
            // DeathPurposeDbcComboBoxTbl
            // 
            this.DeathPurposeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeathPurposeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeathPurposeDbcComboBoxTbl.FormattingEnabled = true;
            this.DeathPurposeDbcComboBoxTbl.Location = new System.Drawing.Point(231, 6);
            this.DeathPurposeDbcComboBoxTbl.Name = "DeathPurposeDbcComboBoxTbl";
            this.DeathPurposeDbcComboBoxTbl.Size = new System.Drawing.Size(225, 21);
            this.DeathPurposeDbcComboBoxTbl.TabIndex = 0;
            this.DeathPurposeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DeathPurposeDbcComboBoxTbl_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Дата и время начала патолог. процесса:";
            // 
            // TimeVCLibDateBox
            // 
            this.TimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeVCLibDateBox.ButtonVisible = false;
            this.TimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeVCLibDateBox.Location = new System.Drawing.Point(375, 33);
            this.TimeVCLibDateBox.Name = "TimeVCLibDateBox";
            this.TimeVCLibDateBox.Size = new System.Drawing.Size(81, 20);
            this.TimeVCLibDateBox.TabIndex = 2;
            this.TimeVCLibDateBox.OnEdited += new System.EventHandler(this.TimeVCLibDateBox_OnEdited);
            // 
            // PatologDateVCLibDateBox
            // 
            this.PatologDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatologDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PatologDateVCLibDateBox.Location = new System.Drawing.Point(231, 33);
            this.PatologDateVCLibDateBox.Name = "PatologDateVCLibDateBox";
            this.PatologDateVCLibDateBox.Size = new System.Drawing.Size(138, 20);
            this.PatologDateVCLibDateBox.TabIndex = 1;
            this.PatologDateVCLibDateBox.OnEdited += new System.EventHandler(this.DateVCLibDateBox_OnEdited);
            // 
            // EhrRusPn8k8vmpd5MKB3CodeLinkBox
            // 
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.EnteredText = "";
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.Location = new System.Drawing.Point(115, 168);
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.Name = "EhrRusPn8k8vmpd5MKB3CodeLinkBox";
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.Size = new System.Drawing.Size(78, 20);
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.TabIndex = 5;
            this.EhrRusPn8k8vmpd5MKB3CodeLinkBox.OnEdited += new System.EventHandler(this.EhrRusPn8k8vmpd5MKB3CodeLinkBox_OnEdited);
            // 
            // EhrRusV2LJ680EARMKB3CodeLinkBox
            // 
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.EnteredText = "";
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Location = new System.Drawing.Point(115, 64);
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Name = "EhrRusV2LJ680EARMKB3CodeLinkBox";
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.Size = new System.Drawing.Size(78, 20);
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.TabIndex = 3;
            this.EhrRusV2LJ680EARMKB3CodeLinkBox.OnEdited += new System.EventHandler(this.EhrRusV2LJ680EARMKB3CodeLinkBox_OnEdited);
            // 
            // EhrRusPn8k8vmpd5DbcTextBox
            // 
            this.EhrRusPn8k8vmpd5DbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.EhrRusPn8k8vmpd5DbcTextBox.ForceReadOnly = true;
            this.EhrRusPn8k8vmpd5DbcTextBox.Location = new System.Drawing.Point(115, 193);
            this.EhrRusPn8k8vmpd5DbcTextBox.Multiline = true;
            this.EhrRusPn8k8vmpd5DbcTextBox.Name = "EhrRusPn8k8vmpd5DbcTextBox";
            this.EhrRusPn8k8vmpd5DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EhrRusPn8k8vmpd5DbcTextBox.Size = new System.Drawing.Size(341, 72);
            this.EhrRusPn8k8vmpd5DbcTextBox.TabIndex = 6;
            // 
            // EhrRusV2LJ680EARDbcTextBox
            // 
            this.EhrRusV2LJ680EARDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.EhrRusV2LJ680EARDbcTextBox.ForceReadOnly = true;
            this.EhrRusV2LJ680EARDbcTextBox.Location = new System.Drawing.Point(115, 90);
            this.EhrRusV2LJ680EARDbcTextBox.Multiline = true;
            this.EhrRusV2LJ680EARDbcTextBox.Name = "EhrRusV2LJ680EARDbcTextBox";
            this.EhrRusV2LJ680EARDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EhrRusV2LJ680EARDbcTextBox.Size = new System.Drawing.Size(341, 72);
            this.EhrRusV2LJ680EARDbcTextBox.TabIndex = 4;
            // 
            // EhrRusV2LJ680EARLabel
            // 
            this.EhrRusV2LJ680EARLabel.AutoSize = true;
            this.EhrRusV2LJ680EARLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusV2LJ680EARLabel.Location = new System.Drawing.Point(5, 66);
            this.EhrRusV2LJ680EARLabel.Name = "EhrRusV2LJ680EARLabel";
            this.EhrRusV2LJ680EARLabel.Size = new System.Drawing.Size(70, 13);
            this.EhrRusV2LJ680EARLabel.TabIndex = 19;
            this.EhrRusV2LJ680EARLabel.Text = "МКБ (том 3):";
            // 
            // EhrRusPn8k8vmpd5Label
            // 
            this.EhrRusPn8k8vmpd5Label.AutoSize = true;
            this.EhrRusPn8k8vmpd5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPn8k8vmpd5Label.Location = new System.Drawing.Point(5, 170);
            this.EhrRusPn8k8vmpd5Label.Name = "EhrRusPn8k8vmpd5Label";
            this.EhrRusPn8k8vmpd5Label.Size = new System.Drawing.Size(97, 13);
            this.EhrRusPn8k8vmpd5Label.TabIndex = 20;
            this.EhrRusPn8k8vmpd5Label.Text = "МКБ (внеш.прич.):";
            // 
            // OperationVCLibLinkBox
            // 
            this.OperationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationVCLibLinkBox.EnteredText = "";
            this.OperationVCLibLinkBox.Location = new System.Drawing.Point(115, 272);
            this.OperationVCLibLinkBox.Name = "OperationVCLibLinkBox";
            this.OperationVCLibLinkBox.Size = new System.Drawing.Size(186, 20);
            this.OperationVCLibLinkBox.TabIndex = 7;
            this.OperationVCLibLinkBox.OnEdited += new System.EventHandler(this.OperationVCLibLinkBox_OnEdited);
            // 
            // OperationDateLabel
            // 
            this.OperationDateLabel.AutoSize = true;
            this.OperationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDateLabel.Location = new System.Drawing.Point(5, 378);
            this.OperationDateLabel.Name = "OperationDateLabel";
            this.OperationDateLabel.Size = new System.Drawing.Size(87, 13);
            this.OperationDateLabel.TabIndex = 24;
            this.OperationDateLabel.Text = "Дата операции:";
            // 
            // OperationLabel
            // 
            this.OperationLabel.AutoSize = true;
            this.OperationLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationLabel.Location = new System.Drawing.Point(5, 273);
            this.OperationLabel.Name = "OperationLabel";
            this.OperationLabel.Size = new System.Drawing.Size(60, 13);
            this.OperationLabel.TabIndex = 25;
            this.OperationLabel.Text = "Операция:";
            // 
            // OperationDateVCLibDateBox
            // 
            this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(115, 376);
            this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
            this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(113, 20);
            this.OperationDateVCLibDateBox.TabIndex = 9;
            // 
            // OperationNameDbcTextBox
            // 
            this.OperationNameDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.OperationNameDbcTextBox.Location = new System.Drawing.Point(115, 298);
            this.OperationNameDbcTextBox.Multiline = true;
            this.OperationNameDbcTextBox.Name = "OperationNameDbcTextBox";
            this.OperationNameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationNameDbcTextBox.Size = new System.Drawing.Size(341, 72);
            this.OperationNameDbcTextBox.TabIndex = 8;
            // 
            // CdaAboutdeathLinkDiagnosisV5Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.OperationVCLibLinkBox);
            this.Controls.Add(this.OperationDateLabel);
            this.Controls.Add(this.OperationLabel);
            this.Controls.Add(this.OperationDateVCLibDateBox);
            this.Controls.Add(this.OperationNameDbcTextBox);
            this.Controls.Add(this.EhrRusV2LJ680EARLabel);
            this.Controls.Add(this.EhrRusPn8k8vmpd5Label);
            this.Controls.Add(this.EhrRusPn8k8vmpd5MKB3CodeLinkBox);
            this.Controls.Add(this.EhrRusV2LJ680EARMKB3CodeLinkBox);
            this.Controls.Add(this.EhrRusPn8k8vmpd5DbcTextBox);
            this.Controls.Add(this.EhrRusV2LJ680EARDbcTextBox);
            this.Controls.Add(this.PatologDateVCLibDateBox);
            this.Controls.Add(this.TimeVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DeathPurposeLabel);
            this.Controls.Add(this.DeathPurposeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(464, 402);
            this.MinimumSize = new System.Drawing.Size(464, 402);
            this.Name = "CdaAboutdeathLinkDiagnosisV5Form";
            this.Size = new System.Drawing.Size(464, 402);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
