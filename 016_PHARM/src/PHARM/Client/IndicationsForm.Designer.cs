namespace PHARM.Client
{
    partial class IndicationsForm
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
            this.MedicalFactorsLabel = new System.Windows.Forms.Label();
            this.MedicalFactorsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CTrnLabel = new System.Windows.Forms.Label();
            this.CTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AtcLabel = new System.Windows.Forms.Label();
            this.AtcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedicalFactorsLabel
            // 
            this.MedicalFactorsLabel.AutoSize = true;
            this.MedicalFactorsLabel.Location = new System.Drawing.Point(12, 15);
            this.MedicalFactorsLabel.Name = "MedicalFactorsLabel";
            this.MedicalFactorsLabel.Size = new System.Drawing.Size(127, 13);
            this.MedicalFactorsLabel.TabIndex = 7;
            this.MedicalFactorsLabel.Text = "Медицинские факторы:";
            // 
            // MedicalFactorsVCLibLinkBox
            // 
            this.MedicalFactorsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalFactorsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalFactorsVCLibLinkBox.EnteredText = "";
            this.MedicalFactorsVCLibLinkBox.Location = new System.Drawing.Point(145, 12);
            this.MedicalFactorsVCLibLinkBox.Name = "MedicalFactorsVCLibLinkBox";
            this.MedicalFactorsVCLibLinkBox.Size = new System.Drawing.Size(342, 20);
            this.MedicalFactorsVCLibLinkBox.TabIndex = 8;
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(12, 64);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 10;
            this.CMnnLabel.Text = "МНН:";
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(145, 64);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(342, 20);
            this.CMnnVCLibLinkBox.TabIndex = 11;
            // 
            // CTrnLabel
            // 
            this.CTrnLabel.AutoSize = true;
            this.CTrnLabel.Location = new System.Drawing.Point(12, 89);
            this.CTrnLabel.Name = "CTrnLabel";
            this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
            this.CTrnLabel.TabIndex = 13;
            this.CTrnLabel.Text = "ТРН:";
            // 
            // CTrnVCLibLinkBox
            // 
            this.CTrnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CTrnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CTrnVCLibLinkBox.EnteredText = "";
            this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(145, 89);
            this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
            this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(342, 20);
            this.CTrnVCLibLinkBox.TabIndex = 12;
            // 
            // AtcLabel
            // 
            this.AtcLabel.AutoSize = true;
            this.AtcLabel.Location = new System.Drawing.Point(12, 38);
            this.AtcLabel.Name = "AtcLabel";
            this.AtcLabel.Size = new System.Drawing.Size(31, 13);
            this.AtcLabel.TabIndex = 14;
            this.AtcLabel.Text = "АТХ:";
            // 
            // AtcVCLibLinkBox
            // 
            this.AtcVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AtcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AtcVCLibLinkBox.EnteredText = "";
            this.AtcVCLibLinkBox.Location = new System.Drawing.Point(145, 38);
            this.AtcVCLibLinkBox.Name = "AtcVCLibLinkBox";
            this.AtcVCLibLinkBox.Size = new System.Drawing.Size(342, 20);
            this.AtcVCLibLinkBox.TabIndex = 9;
            // 
            // IndicationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicalFactorsLabel);
            this.Controls.Add(this.MedicalFactorsVCLibLinkBox);
            this.Controls.Add(this.CMnnLabel);
            this.Controls.Add(this.CMnnVCLibLinkBox);
            this.Controls.Add(this.CTrnLabel);
            this.Controls.Add(this.CTrnVCLibLinkBox);
            this.Controls.Add(this.AtcLabel);
            this.Controls.Add(this.AtcVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 114);
            this.MinimumSize = new System.Drawing.Size(490, 114);
            this.Name = "IndicationsForm";
            this.Size = new System.Drawing.Size(490, 114);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label MedicalFactorsLabel;
        private PriteTra.UI.VCLibLinkBox MedicalFactorsVCLibLinkBox;
        private System.Windows.Forms.Label CMnnLabel;
        private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
        private System.Windows.Forms.Label CTrnLabel;
        private PriteTra.UI.VCLibLinkBox CTrnVCLibLinkBox;
        private System.Windows.Forms.Label AtcLabel;
        private PriteTra.UI.VCLibLinkBox AtcVCLibLinkBox;
    }
}
