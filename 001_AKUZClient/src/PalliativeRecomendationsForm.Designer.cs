namespace AKUZ.Client
{
    partial class PalliativeRecomendationsForm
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
            this.RecomendationDateLabel = new System.Windows.Forms.Label();
            this.RecomendationsLabel = new System.Windows.Forms.Label();
            this.RecomendationLevelLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.RecomendationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecomendationLevelDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RecomendationDateLabel
            // 
            this.RecomendationDateLabel.AutoSize = true;
            this.RecomendationDateLabel.Location = new System.Drawing.Point(3, 6);
            this.RecomendationDateLabel.Name = "RecomendationDateLabel";
            this.RecomendationDateLabel.Size = new System.Drawing.Size(164, 13);
            this.RecomendationDateLabel.TabIndex = 0;
            this.RecomendationDateLabel.Text = "Дата введения рекомендаций:";
            // 
            // RecomendationsLabel
            // 
            this.RecomendationsLabel.AutoSize = true;
            this.RecomendationsLabel.Location = new System.Drawing.Point(3, 31);
            this.RecomendationsLabel.Name = "RecomendationsLabel";
            this.RecomendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.RecomendationsLabel.TabIndex = 2;
            this.RecomendationsLabel.Text = "Рекомендации:";
            // 
            // RecomendationLevelLabel
            // 
            this.RecomendationLevelLabel.AutoSize = true;
            this.RecomendationLevelLabel.Location = new System.Drawing.Point(3, 147);
            this.RecomendationLevelLabel.Name = "RecomendationLevelLabel";
            this.RecomendationLevelLabel.Size = new System.Drawing.Size(131, 13);
            this.RecomendationLevelLabel.TabIndex = 4;
            this.RecomendationLevelLabel.Text = "Уровень рекомендации:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(3, 172);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Должность:";
            // 
            // RecomendationDateVCLibDateBox
            // 
            this.RecomendationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecomendationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecomendationDateVCLibDateBox.Location = new System.Drawing.Point(174, 3);
            this.RecomendationDateVCLibDateBox.Name = "RecomendationDateVCLibDateBox";
            this.RecomendationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RecomendationDateVCLibDateBox.TabIndex = 1;
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(174, 28);
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(390, 110);
            this.RecomendationsDbcTextBox.TabIndex = 3;
            // 
            // RecomendationLevelDbcComboBoxTbl
            // 
            this.RecomendationLevelDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecomendationLevelDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RecomendationLevelDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecomendationLevelDbcComboBoxTbl.FormattingEnabled = true;
            this.RecomendationLevelDbcComboBoxTbl.Location = new System.Drawing.Point(174, 144);
            this.RecomendationLevelDbcComboBoxTbl.Name = "RecomendationLevelDbcComboBoxTbl";
            this.RecomendationLevelDbcComboBoxTbl.Size = new System.Drawing.Size(390, 21);
            this.RecomendationLevelDbcComboBoxTbl.TabIndex = 5;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(174, 169);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.PostVCLibLinkBox.TabIndex = 7;
            // 
            // PalliativeRecomendationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RecomendationDateVCLibDateBox);
            this.Controls.Add(this.RecomendationDateLabel);
            this.Controls.Add(this.RecomendationsLabel);
            this.Controls.Add(this.RecomendationsDbcTextBox);
            this.Controls.Add(this.RecomendationLevelLabel);
            this.Controls.Add(this.RecomendationLevelDbcComboBoxTbl);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(567, 192);
            this.Name = "PalliativeRecomendationsForm";
            this.Size = new System.Drawing.Size(567, 192);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox RecomendationDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox RecomendationsDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl RecomendationLevelDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label RecomendationDateLabel;
        private System.Windows.Forms.Label RecomendationsLabel;
        private System.Windows.Forms.Label RecomendationLevelLabel;
        private System.Windows.Forms.Label PostLabel;

    }
}
