namespace AKUZ.Client
{
    partial class CdaServiceForm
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
            this.ExecuteDateLabel = new System.Windows.Forms.Label();
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.ExecuteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ExecuteDateLabel
            // 
            this.ExecuteDateLabel.AutoSize = true;
            this.ExecuteDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecuteDateLabel.Location = new System.Drawing.Point(6, 34);
            this.ExecuteDateLabel.Name = "ExecuteDateLabel";
            this.ExecuteDateLabel.Size = new System.Drawing.Size(123, 13);
            this.ExecuteDateLabel.TabIndex = 2;
            this.ExecuteDateLabel.Text = "Дата оказания услуги:";
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(6, 8);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(115, 13);
            this.MedicalServiceLabel.TabIndex = 4;
            this.MedicalServiceLabel.Text = "Медицинская услуга:";
            // 
            // ExecuteDateVCLibDateBox
            // 
            this.ExecuteDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExecuteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExecuteDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExecuteDateVCLibDateBox.Location = new System.Drawing.Point(175, 31);
            this.ExecuteDateVCLibDateBox.Name = "ExecuteDateVCLibDateBox";
            this.ExecuteDateVCLibDateBox.RequiredIndicate = true;
            this.ExecuteDateVCLibDateBox.Size = new System.Drawing.Size(139, 20);
            this.ExecuteDateVCLibDateBox.TabIndex = 2;
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(175, 5);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.RequiredIndicate = true;
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(308, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 0;
            // 
            // CdaServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ExecuteDateLabel);
            this.Controls.Add(this.ExecuteDateVCLibDateBox);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(488, 55);
            this.MinimumSize = new System.Drawing.Size(488, 55);
            this.Name = "CdaServiceForm";
            this.Size = new System.Drawing.Size(486, 53);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        private PriteTra.UI.VCLibDateBox ExecuteDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
        private System.Windows.Forms.Label ExecuteDateLabel;
        private System.Windows.Forms.Label MedicalServiceLabel;
    }
}
