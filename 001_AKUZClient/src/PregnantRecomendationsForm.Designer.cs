using PriteTra.UI;
namespace AKUZ.Client {
    partial class PregnantRecomendationsForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.RecomendationTextLabel = new System.Windows.Forms.Label();
            this.DoctorSpecialtyLabel = new System.Windows.Forms.Label();
            this.DoctorFIOLabel = new System.Windows.Forms.Label();
            this.RecomendationDateLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.RecomendationTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorSpecialtyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecomendationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.setPostButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RecomendationTextLabel
            // 
            this.RecomendationTextLabel.AutoSize = true;
            this.RecomendationTextLabel.Location = new System.Drawing.Point(12, 84);
            this.RecomendationTextLabel.Name = "RecomendationTextLabel";
            this.RecomendationTextLabel.Size = new System.Drawing.Size(117, 13);
            this.RecomendationTextLabel.TabIndex = 0;
            this.RecomendationTextLabel.Text = "Текст рекомендации:";
            // 
            // DoctorSpecialtyLabel
            // 
            this.DoctorSpecialtyLabel.AutoSize = true;
            this.DoctorSpecialtyLabel.Location = new System.Drawing.Point(12, 38);
            this.DoctorSpecialtyLabel.Name = "DoctorSpecialtyLabel";
            this.DoctorSpecialtyLabel.Size = new System.Drawing.Size(88, 13);
            this.DoctorSpecialtyLabel.TabIndex = 2;
            this.DoctorSpecialtyLabel.Text = "Специальность:";
            // 
            // DoctorFIOLabel
            // 
            this.DoctorFIOLabel.AutoSize = true;
            this.DoctorFIOLabel.Location = new System.Drawing.Point(12, 64);
            this.DoctorFIOLabel.Name = "DoctorFIOLabel";
            this.DoctorFIOLabel.Size = new System.Drawing.Size(69, 13);
            this.DoctorFIOLabel.TabIndex = 4;
            this.DoctorFIOLabel.Text = "ФИО врача:";
            // 
            // RecomendationDateLabel
            // 
            this.RecomendationDateLabel.AutoSize = true;
            this.RecomendationDateLabel.Location = new System.Drawing.Point(12, 10);
            this.RecomendationDateLabel.Name = "RecomendationDateLabel";
            this.RecomendationDateLabel.Size = new System.Drawing.Size(33, 13);
            this.RecomendationDateLabel.TabIndex = 8;
            this.RecomendationDateLabel.Text = "Дата";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(228, 10);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(34, 13);
            this.LpuMainLabel.TabIndex = 10;
            this.LpuMainLabel.Text = "ЛПУ:";
            // 
            // RecomendationTextDbcTextBox
            // 
            this.RecomendationTextDbcTextBox.Location = new System.Drawing.Point(15, 100);
            this.RecomendationTextDbcTextBox.Multiline = true;
            this.RecomendationTextDbcTextBox.Name = "RecomendationTextDbcTextBox";
            this.RecomendationTextDbcTextBox.Size = new System.Drawing.Size(477, 272);
            this.RecomendationTextDbcTextBox.TabIndex = 5;
            // 
            // DoctorSpecialtyDbcTextBox
            // 
            this.DoctorSpecialtyDbcTextBox.Location = new System.Drawing.Point(106, 35);
            this.DoctorSpecialtyDbcTextBox.Name = "DoctorSpecialtyDbcTextBox";
            this.DoctorSpecialtyDbcTextBox.Size = new System.Drawing.Size(386, 20);
            this.DoctorSpecialtyDbcTextBox.TabIndex = 2;
            // 
            // DoctorFIODbcTextBox
            // 
            this.DoctorFIODbcTextBox.Location = new System.Drawing.Point(106, 61);
            this.DoctorFIODbcTextBox.Name = "DoctorFIODbcTextBox";
            this.DoctorFIODbcTextBox.Size = new System.Drawing.Size(356, 20);
            this.DoctorFIODbcTextBox.TabIndex = 3;
            // 
            // RecomendationDateVCLibDateBox
            // 
            this.RecomendationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecomendationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecomendationDateVCLibDateBox.Location = new System.Drawing.Point(51, 10);
            this.RecomendationDateVCLibDateBox.Name = "RecomendationDateVCLibDateBox";
            this.RecomendationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.RecomendationDateVCLibDateBox.TabIndex = 0;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(268, 10);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // setPostButton
            // 
            this.setPostButton.Location = new System.Drawing.Point(468, 60);
            this.setPostButton.Name = "button1";
            this.setPostButton.Size = new System.Drawing.Size(24, 20);
            this.setPostButton.TabIndex = 4;
            this.setPostButton.Text = "...";
            this.setPostButton.UseVisualStyleBackColor = true;
            this.setPostButton.Click += new System.EventHandler(this.setPostButton_Click);
            // 
            // PregnantRecomendationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.setPostButton);
            this.Controls.Add(this.RecomendationTextLabel);
            this.Controls.Add(this.RecomendationTextDbcTextBox);
            this.Controls.Add(this.DoctorSpecialtyLabel);
            this.Controls.Add(this.DoctorSpecialtyDbcTextBox);
            this.Controls.Add(this.DoctorFIOLabel);
            this.Controls.Add(this.DoctorFIODbcTextBox);
            this.Controls.Add(this.RecomendationDateLabel);
            this.Controls.Add(this.RecomendationDateVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(504, 384);
            this.MinimumSize = new System.Drawing.Size(504, 384);
            this.Name = "PregnantRecomendationsForm";
            this.Size = new System.Drawing.Size(504, 384);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DbcTextBox RecomendationTextDbcTextBox;
        private DbcTextBox DoctorSpecialtyDbcTextBox;
        private DbcTextBox DoctorFIODbcTextBox;
        private VCLibDateBox RecomendationDateVCLibDateBox;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label RecomendationTextLabel;
        private System.Windows.Forms.Label DoctorSpecialtyLabel;
        private System.Windows.Forms.Label DoctorFIOLabel;
        private System.Windows.Forms.Label RecomendationDateLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Button setPostButton;
    }
}
