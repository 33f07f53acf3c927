namespace AKUZ.Client {
    partial class TreatmentDiseaseLinkMedicamentForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox AtcVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CTrnVCLibLinkBox;
        private System.Windows.Forms.Label AtcLabel;
        private System.Windows.Forms.Label CMnnLabel;
        private System.Windows.Forms.Label CTrnLabel;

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
            this.AtcLabel = new System.Windows.Forms.Label();
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.CTrnLabel = new System.Windows.Forms.Label();
            this.AtcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AtcLabel
            // 
            this.AtcLabel.AutoSize = true;
            this.AtcLabel.Location = new System.Drawing.Point(8, 18);
            this.AtcLabel.Name = "AtcLabel";
            this.AtcLabel.Size = new System.Drawing.Size(31, 13);
            this.AtcLabel.TabIndex = 2;
            this.AtcLabel.Text = "АТХ:";
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(8, 43);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 4;
            this.CMnnLabel.Text = "МНН:";
            // 
            // CTrnLabel
            // 
            this.CTrnLabel.AutoSize = true;
            this.CTrnLabel.Location = new System.Drawing.Point(8, 68);
            this.CTrnLabel.Name = "CTrnLabel";
            this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
            this.CTrnLabel.TabIndex = 6;
            this.CTrnLabel.Text = "ТРН:";
            // 
            // AtcVCLibLinkBox
            // 
            this.AtcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AtcVCLibLinkBox.EnteredText = "";
            this.AtcVCLibLinkBox.Location = new System.Drawing.Point(97, 12);
            this.AtcVCLibLinkBox.Name = "AtcVCLibLinkBox";
            this.AtcVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.AtcVCLibLinkBox.TabIndex = 0;
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(97, 38);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.CMnnVCLibLinkBox.TabIndex = 1;
            // 
            // CTrnVCLibLinkBox
            // 
            this.CTrnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CTrnVCLibLinkBox.EnteredText = "";
            this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(97, 64);
            this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
            this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(390, 20);
            this.CTrnVCLibLinkBox.TabIndex = 2;
            // 
            // TreatmentDiseaseLinkMedicamentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AtcLabel);
            this.Controls.Add(this.AtcVCLibLinkBox);
            this.Controls.Add(this.CMnnLabel);
            this.Controls.Add(this.CMnnVCLibLinkBox);
            this.Controls.Add(this.CTrnLabel);
            this.Controls.Add(this.CTrnVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 89);
            this.MinimumSize = new System.Drawing.Size(490, 89);
            this.Name = "TreatmentDiseaseLinkMedicamentForm";
            this.Size = new System.Drawing.Size(490, 89);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
