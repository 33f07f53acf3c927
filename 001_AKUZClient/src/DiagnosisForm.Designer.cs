namespace AKUZ.Client
{
    partial class DiagnosisForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisForm));
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.RegistrationDateLabel = new System.Windows.Forms.Label();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RegistrationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(9, 37);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(51, 13);
            this.DiagnosisLabel.TabIndex = 18;
            this.DiagnosisLabel.Text = "Диагноз";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(9, 11);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(30, 13);
            this.MkbLabel.TabIndex = 22;
            this.MkbLabel.Text = "МКБ";
            // 
            // RegistrationDateLabel
            // 
            this.RegistrationDateLabel.AutoSize = true;
            this.RegistrationDateLabel.Location = new System.Drawing.Point(9, 144);
            this.RegistrationDateLabel.Name = "RegistrationDateLabel";
            this.RegistrationDateLabel.Size = new System.Drawing.Size(33, 13);
            this.RegistrationDateLabel.TabIndex = 24;
            this.RegistrationDateLabel.Text = "Дата";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(91, 34);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(396, 100);
            this.DiagnosisDbcTextBox.TabIndex = 1;
            // 
            // RegistrationDateVCLibDateBox
            // 
            this.RegistrationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RegistrationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RegistrationDateVCLibDateBox.Location = new System.Drawing.Point(91, 140);
            this.RegistrationDateVCLibDateBox.Name = "RegistrationDateVCLibDateBox";
            this.RegistrationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.RegistrationDateVCLibDateBox.TabIndex = 2;
            // 
            // MkbDbcTextBox
            // 
            this.MkbDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbDbcTextBox.EnteredText = "";
            this.MkbDbcTextBox.Location = new System.Drawing.Point(91, 8);
            this.MkbDbcTextBox.Name = "MkbDbcTextBox";
            this.MkbDbcTextBox.Size = new System.Drawing.Size(143, 20);
            this.MkbDbcTextBox.TabIndex = 0;
            this.MkbDbcTextBox.OnEdited += new System.EventHandler(this.MkbDbcTextBox_OnEdited);
            // 
            // DiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MkbDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.RegistrationDateLabel);
            this.Controls.Add(this.RegistrationDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 166);
            this.MinimumSize = new System.Drawing.Size(490, 166);
            this.Name = "DiagnosisForm";
            this.Size = new System.Drawing.Size(490, 166);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.VCLibDateBox RegistrationDateVCLibDateBox;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label RegistrationDateLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbDbcTextBox;
    }
}
