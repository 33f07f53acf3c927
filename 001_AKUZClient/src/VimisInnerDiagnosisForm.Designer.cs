namespace AKUZ.Client
{
    partial class VimisInnerDiagnosisForm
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
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClarificationButton = new System.Windows.Forms.Button();
            this.DeleteClarificationButton = new System.Windows.Forms.Button();
            this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(5, 9);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 2;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(5, 34);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(141, 13);
            this.DiagnosisDateLabel.TabIndex = 4;
            this.DiagnosisDateLabel.Text = "Дата установки диагноза:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(5, 62);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(139, 13);
            this.MkbLabel.TabIndex = 6;
            this.MkbLabel.Text = "Заболевание (состояние):";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(5, 153);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(127, 13);
            this.EhrRusPrk237Label.TabIndex = 8;
            this.EhrRusPrk237Label.Text = "Характер заболевания:";
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(5, 89);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(177, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 10;
            this.DiagnosisDescriptionLabel.Text = "Клиническое описание диагноза:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(233, 9);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(330, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 3;
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(233, 34);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(233, 150);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(330, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 9;
            // 
            // DiagnosisDescriptionDbcTextBox
            // 
            this.DiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(233, 86);
            this.DiagnosisDescriptionDbcTextBox.Multiline = true;
            this.DiagnosisDescriptionDbcTextBox.Name = "DiagnosisDescriptionDbcTextBox";
            this.DiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(330, 58);
            this.DiagnosisDescriptionDbcTextBox.TabIndex = 11;
            // 
            // ClarificationButton
            // 
            this.ClarificationButton.Location = new System.Drawing.Point(359, 58);
            this.ClarificationButton.Name = "ClarificationButton";
            this.ClarificationButton.Size = new System.Drawing.Size(72, 23);
            this.ClarificationButton.TabIndex = 12;
            this.ClarificationButton.Text = "Уточнение";
            this.ClarificationButton.UseVisualStyleBackColor = true;
            this.ClarificationButton.Click += new System.EventHandler(this.ClarificationButton_Click);
            // 
            // DeleteClarificationButton
            // 
            this.DeleteClarificationButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteClarificationButton.Location = new System.Drawing.Point(435, 58);
            this.DeleteClarificationButton.Name = "DeleteClarificationButton";
            this.DeleteClarificationButton.Size = new System.Drawing.Size(24, 23);
            this.DeleteClarificationButton.TabIndex = 12;
            this.DeleteClarificationButton.UseVisualStyleBackColor = true;
            this.DeleteClarificationButton.Click += new System.EventHandler(this.DeleteClarificationButton_Click);
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(233, 60);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(120, 20);
            this.mkbCodeLinkBox.TabIndex = 14;
            this.mkbCodeLinkBox.OnEdited += MkbLinkBox_OnEdited;
            // 
            // VimisInnerDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.DeleteClarificationButton);
            this.Controls.Add(this.ClarificationButton);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.DiagnosisDescriptionDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(572, 142);
            this.Name = "VimisInnerDiagnosisForm";
            this.Size = new System.Drawing.Size(572, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private System.Windows.Forms.Button ClarificationButton;
        private System.Windows.Forms.Button DeleteClarificationButton;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
    }
}
