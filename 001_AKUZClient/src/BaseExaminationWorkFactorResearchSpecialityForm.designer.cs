namespace AKUZ.Client
{
    partial class BaseExaminationWorkFactorResearchSpecialityForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        private PriteTra.UI.VCLibLinkBox ResearchVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsNeedOnPreliminaryCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(4, 8);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(84, 13);
            this.ResearchLabel.TabIndex = 0;
            this.ResearchLabel.Text = "Исследования:";
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(4, 32);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(88, 13);
            this.SpecialityLabel.TabIndex = 2;
            this.SpecialityLabel.Text = "Специальность:";
            // 
            // ResearchVCLibLinkBox
            // 
            this.ResearchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchVCLibLinkBox.EnteredText = "";
            this.ResearchVCLibLinkBox.ForceReadOnly = true;
            this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(111, 5);
            this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
            this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(375, 20);
            this.ResearchVCLibLinkBox.TabIndex = 1;
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.ForceReadOnly = true;
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(111, 30);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(375, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 3;
            // 
            // IsNeedOnPreliminaryCheckBox
            // 
            this.IsNeedOnPreliminaryCheckBox.AutoSize = true;
            this.IsNeedOnPreliminaryCheckBox.Location = new System.Drawing.Point(111, 57);
            this.IsNeedOnPreliminaryCheckBox.Name = "IsNeedOnPreliminaryCheckBox";
            this.IsNeedOnPreliminaryCheckBox.Size = new System.Drawing.Size(309, 17);
            this.IsNeedOnPreliminaryCheckBox.TabIndex = 4;
            this.IsNeedOnPreliminaryCheckBox.Text = "Обязательное исследование при предварительном МО";
            this.IsNeedOnPreliminaryCheckBox.UseVisualStyleBackColor = true;
            // 
            // BaseExaminationWorkFactorResearchSpecialityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IsNeedOnPreliminaryCheckBox);
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.ResearchVCLibLinkBox);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.SpecialityVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 81);
            this.MinimumSize = new System.Drawing.Size(490, 81);
            this.Name = "BaseExaminationWorkFactorResearchSpecialityForm";
            this.Size = new System.Drawing.Size(490, 81);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.Label ResearchLabel;
        private System.Windows.Forms.Label SpecialityLabel;
        private PriteTra.UI.DbcCheckBox IsNeedOnPreliminaryCheckBox;
    }
}
