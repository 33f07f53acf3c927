namespace AKUZ.Client
{
    partial class IemkDiseaseRelativeForm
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
            this.IemkMKBLabel = new System.Windows.Forms.Label();
            this.IemkEnumFamilyLabel = new System.Windows.Forms.Label();
            this.IemkEnumFamilyVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IemkEnumFamilyText = new System.Windows.Forms.Label();
            this.dbcTBIemkEnumFamilyText = new PriteTra.UI.DbcTextBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IemkMKBLabel
            // 
            this.IemkMKBLabel.AutoSize = true;
            this.IemkMKBLabel.Location = new System.Drawing.Point(12, 83);
            this.IemkMKBLabel.Name = "IemkMKBLabel";
            this.IemkMKBLabel.Size = new System.Drawing.Size(33, 13);
            this.IemkMKBLabel.TabIndex = 0;
            this.IemkMKBLabel.Text = "МКБ:";
            // 
            // IemkEnumFamilyLabel
            // 
            this.IemkEnumFamilyLabel.AutoSize = true;
            this.IemkEnumFamilyLabel.Location = new System.Drawing.Point(12, 9);
            this.IemkEnumFamilyLabel.Name = "IemkEnumFamilyLabel";
            this.IemkEnumFamilyLabel.Size = new System.Drawing.Size(125, 13);
            this.IemkEnumFamilyLabel.TabIndex = 2;
            this.IemkEnumFamilyLabel.Text = "Отношение к пациенту:";
            // 
            // IemkEnumFamilyVCLibLinkBox
            // 
            this.IemkEnumFamilyVCLibLinkBox.EnteredText = "";
            this.IemkEnumFamilyVCLibLinkBox.Location = new System.Drawing.Point(143, 9);
            this.IemkEnumFamilyVCLibLinkBox.Name = "IemkEnumFamilyVCLibLinkBox";
            this.IemkEnumFamilyVCLibLinkBox.Size = new System.Drawing.Size(321, 20);
            this.IemkEnumFamilyVCLibLinkBox.TabIndex = 3;
            // 
            // IemkEnumFamilyText
            // 
            this.IemkEnumFamilyText.Location = new System.Drawing.Point(12, 37);
            this.IemkEnumFamilyText.Name = "IemkEnumFamilyText";
            this.IemkEnumFamilyText.Size = new System.Drawing.Size(115, 30);
            this.IemkEnumFamilyText.TabIndex = 4;
            this.IemkEnumFamilyText.Text = "Описание родственной связи:";
            // 
            // dbcTBIemkEnumFamilyText
            // 
            this.dbcTBIemkEnumFamilyText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcTBIemkEnumFamilyText.Location = new System.Drawing.Point(143, 34);
            this.dbcTBIemkEnumFamilyText.Multiline = true;
            this.dbcTBIemkEnumFamilyText.Name = "dbcTBIemkEnumFamilyText";
            this.dbcTBIemkEnumFamilyText.Size = new System.Drawing.Size(321, 35);
            this.dbcTBIemkEnumFamilyText.TabIndex = 35;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.ForceEditable = true;
            this.DiagnosisTextBox.ForceReadOnly = true;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(143, 109);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(321, 64);
            this.DiagnosisTextBox.TabIndex = 122;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(143, 83);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(321, 20);
            this.MkbCodeLinkBox.TabIndex = 121;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "Диагноз";
            // 
            // IemkDiseaseRelativeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.dbcTBIemkEnumFamilyText);
            this.Controls.Add(this.IemkEnumFamilyText);
            this.Controls.Add(this.IemkMKBLabel);
            this.Controls.Add(this.IemkEnumFamilyLabel);
            this.Controls.Add(this.IemkEnumFamilyVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 200);
            this.MinimumSize = new System.Drawing.Size(490, 200);
            this.Name = "IemkDiseaseRelativeForm";
            this.Size = new System.Drawing.Size(490, 200);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox IemkEnumFamilyVCLibLinkBox;
        private System.Windows.Forms.Label IemkMKBLabel;
        private System.Windows.Forms.Label IemkEnumFamilyLabel;
        private System.Windows.Forms.Label IemkEnumFamilyText;
        private PriteTra.UI.DbcTextBox dbcTBIemkEnumFamilyText;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label label4;

    }
}
