namespace AKUZ.Client
{
    partial class AboutdeathLinkDiagnosisForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Метод поддержки для конструктора — не изменяйте 
        /// содержимое данного метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DeathPurposeLabel = new System.Windows.Forms.Label();
            this.DeathPurposeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatologDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
            this.DeathPurposeLabel.Location = new System.Drawing.Point(6, 6);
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
            this.DeathPurposeDbcComboBoxTbl.Location = new System.Drawing.Point(226, 3);
            this.DeathPurposeDbcComboBoxTbl.Name = "DeathPurposeDbcComboBoxTbl";
            this.DeathPurposeDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
            this.DeathPurposeDbcComboBoxTbl.TabIndex = 1;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(475, 29);
            this.MkbLinkBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(92, 21);
            this.MkbLinkBox.TabIndex = 9;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisLabel.Location = new System.Drawing.Point(6, 131);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(57, 13);
            this.DiagnosisLabel.TabIndex = 10;
            this.DiagnosisLabel.Text = "Описание";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(226, 57);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(341, 200);
            this.DiagnosisDbcTextBox.TabIndex = 11;
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(418, 32);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(51, 13);
            this.MkbLabel.TabIndex = 8;
            this.MkbLabel.Text = "Диагноз";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 33);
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
            this.TimeVCLibDateBox.Location = new System.Drawing.Point(345, 30);
            this.TimeVCLibDateBox.Name = "TimeVCLibDateBox";
            this.TimeVCLibDateBox.Size = new System.Drawing.Size(67, 20);
            this.TimeVCLibDateBox.TabIndex = 14;
            this.TimeVCLibDateBox.OnEdited += new System.EventHandler(this.TimeVCLibDateBox_OnEdited);
            // 
            // PatologDateVCLibDateBox
            // 
            this.PatologDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatologDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PatologDateVCLibDateBox.Location = new System.Drawing.Point(226, 30);
            this.PatologDateVCLibDateBox.Name = "PatologDateVCLibDateBox";
            this.PatologDateVCLibDateBox.Size = new System.Drawing.Size(113, 20);
            this.PatologDateVCLibDateBox.TabIndex = 17;
            this.PatologDateVCLibDateBox.OnEdited += new System.EventHandler(this.DateVCLibDateBox_OnEdited);
            // 
            // AboutdeathLinkDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PatologDateVCLibDateBox);
            this.Controls.Add(this.TimeVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DeathPurposeLabel);
            this.Controls.Add(this.DeathPurposeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(572, 261);
            this.MinimumSize = new System.Drawing.Size(572, 261);
            this.Name = "AboutdeathLinkDiagnosisForm";
            this.Size = new System.Drawing.Size(572, 261);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl DeathPurposeDbcComboBoxTbl;
        private System.Windows.Forms.Label DeathPurposeLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label DiagnosisLabel;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox TimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox PatologDateVCLibDateBox;
    }
}
