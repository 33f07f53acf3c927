namespace AKUZ.Client
{
    partial class CdaSectionResconsConsDispForm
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
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.ObjectivelyLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.RegimeAndRecommendationsLabel = new System.Windows.Forms.Label();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ObjectivelyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisChangedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RegimeAndRecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(8, 3);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
            this.EhrRusC42010Label.TabIndex = 4;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
            // 
            // ObjectivelyLabel
            // 
            this.ObjectivelyLabel.AutoSize = true;
            this.ObjectivelyLabel.BackColor = System.Drawing.Color.Transparent;
            this.ObjectivelyLabel.Location = new System.Drawing.Point(8, 31);
            this.ObjectivelyLabel.Name = "ObjectivelyLabel";
            this.ObjectivelyLabel.Size = new System.Drawing.Size(72, 13);
            this.ObjectivelyLabel.TabIndex = 6;
            this.ObjectivelyLabel.Text = "Объективно:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(8, 87);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 8;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisLabel.Location = new System.Drawing.Point(8, 143);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 10;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // RegimeAndRecommendationsLabel
            // 
            this.RegimeAndRecommendationsLabel.AutoSize = true;
            this.RegimeAndRecommendationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.RegimeAndRecommendationsLabel.Location = new System.Drawing.Point(8, 223);
            this.RegimeAndRecommendationsLabel.Name = "RegimeAndRecommendationsLabel";
            this.RegimeAndRecommendationsLabel.Size = new System.Drawing.Size(139, 13);
            this.RegimeAndRecommendationsLabel.TabIndex = 14;
            this.RegimeAndRecommendationsLabel.Text = "Режим и рекомендации:";
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(236, 3);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(321, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 5;
            // 
            // ObjectivelyDbcTextBox
            // 
            this.ObjectivelyDbcTextBox.Location = new System.Drawing.Point(236, 28);
            this.ObjectivelyDbcTextBox.Multiline = true;
            this.ObjectivelyDbcTextBox.Name = "ObjectivelyDbcTextBox";
            this.ObjectivelyDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObjectivelyDbcTextBox.Size = new System.Drawing.Size(321, 50);
            this.ObjectivelyDbcTextBox.TabIndex = 7;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(236, 84);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(321, 50);
            this.ConclusionDbcTextBox.TabIndex = 9;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(236, 140);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(321, 50);
            this.DiagnosisDbcTextBox.TabIndex = 11;
            // 
            // DiagnosisChangedDbcCheckBox
            // 
            this.DiagnosisChangedDbcCheckBox.AutoSize = true;
            this.DiagnosisChangedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisChangedDbcCheckBox.Location = new System.Drawing.Point(11, 196);
            this.DiagnosisChangedDbcCheckBox.Name = "DiagnosisChangedDbcCheckBox";
            this.DiagnosisChangedDbcCheckBox.Size = new System.Drawing.Size(532, 17);
            this.DiagnosisChangedDbcCheckBox.TabIndex = 13;
            this.DiagnosisChangedDbcCheckBox.Text = "Изменение диагноза по сравнению с диагнозом в предыдущей консультации, если тако" +
    "я имеется";
            this.DiagnosisChangedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // RegimeAndRecommendationsDbcTextBox
            // 
            this.RegimeAndRecommendationsDbcTextBox.Location = new System.Drawing.Point(236, 220);
            this.RegimeAndRecommendationsDbcTextBox.Multiline = true;
            this.RegimeAndRecommendationsDbcTextBox.Name = "RegimeAndRecommendationsDbcTextBox";
            this.RegimeAndRecommendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RegimeAndRecommendationsDbcTextBox.Size = new System.Drawing.Size(321, 50);
            this.RegimeAndRecommendationsDbcTextBox.TabIndex = 15;
            // 
            // CdaSectionResconsConsDispForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.Controls.Add(this.ObjectivelyLabel);
            this.Controls.Add(this.ObjectivelyDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.DiagnosisChangedDbcCheckBox);
            this.Controls.Add(this.RegimeAndRecommendationsLabel);
            this.Controls.Add(this.RegimeAndRecommendationsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(562, 280);
            this.MinimumSize = new System.Drawing.Size(562, 280);
            this.Name = "CdaSectionResconsConsDispForm";
            this.Size = new System.Drawing.Size(562, 280);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private PriteTra.UI.DbcTextBox ObjectivelyDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.DbcCheckBox DiagnosisChangedDbcCheckBox;
        private PriteTra.UI.DbcTextBox RegimeAndRecommendationsDbcTextBox;
        private System.Windows.Forms.Label EhrRusC42010Label;
        private System.Windows.Forms.Label ObjectivelyLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label RegimeAndRecommendationsLabel;
    }
}
