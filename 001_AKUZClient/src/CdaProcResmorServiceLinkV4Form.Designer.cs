namespace AKUZ.Client
{
    partial class CdaProcResmorServiceLinkV4Form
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
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.ServiceDateLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ServiceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(14, 14);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(178, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Морфологическое исследование:";
            // 
            // ServiceDateLabel
            // 
            this.ServiceDateLabel.AutoSize = true;
            this.ServiceDateLabel.Location = new System.Drawing.Point(14, 39);
            this.ServiceDateLabel.Name = "ServiceDateLabel";
            this.ServiceDateLabel.Size = new System.Drawing.Size(167, 13);
            this.ServiceDateLabel.TabIndex = 4;
            this.ServiceDateLabel.Text = "Дата и время оказания услуги:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(242, 14);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            // 
            // ServiceDateVCLibDateBox
            // 
            this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(242, 39);
            this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
            this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ServiceDateVCLibDateBox.TabIndex = 5;
            // 
            // CdaProcResmorServiceLinkV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.ServiceDateLabel);
            this.Controls.Add(this.ServiceDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 76);
            this.MinimumSize = new System.Drawing.Size(490, 76);
            this.Name = "CdaProcResmorServiceLinkV4Form";
            this.Size = new System.Drawing.Size(490, 76);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

#endregion

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ServiceDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label ServiceDateLabel;

        private AKUZ.Entities.CDA_PROC_RESMOR_SERVICE_LINK_V4 CdaProcResmorServiceLinkV4 { get { return (AKUZ.Entities.CDA_PROC_RESMOR_SERVICE_LINK_V4)DataObjectAtPath; } }
    }
}
