using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaMedicalServiceForm : AKUZDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private VCLibDateBox DateTimeMedServVCLibDateBox;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label DateTimeMedServLabel;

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
			this.DateTimeMedServLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateTimeMedServVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 12);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
			this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
			// 
			// DateTimeMedServLabel
			// 
			this.DateTimeMedServLabel.AutoSize = true;
			this.DateTimeMedServLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateTimeMedServLabel.Location = new System.Drawing.Point(12, 60);
			this.DateTimeMedServLabel.Name = "DateTimeMedServLabel";
			this.DateTimeMedServLabel.Size = new System.Drawing.Size(170, 13);
			this.DateTimeMedServLabel.TabIndex = 4;
			this.DateTimeMedServLabel.Text = "Дата и время оказания услуги :";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 12);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
			// 
			// DateTimeMedServVCLibDateBox
			// 
			this.DateTimeMedServVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateTimeMedServVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateTimeMedServVCLibDateBox.Location = new System.Drawing.Point(240, 60);
			this.DateTimeMedServVCLibDateBox.Name = "DateTimeMedServVCLibDateBox";
			this.DateTimeMedServVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateTimeMedServVCLibDateBox.TabIndex = 5;
			// 
			// CdaMedicalServiceForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.DateTimeMedServLabel);
			this.Controls.Add(this.DateTimeMedServVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaMedicalServiceForm";
			this.Size = new System.Drawing.Size(490, 100);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }


        #endregion
    }
}
