namespace AKUZ.Client
{
	partial class CdaMedicalServCodingRecForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.EhrRus5p7qt9v2nbsLabel = new System.Windows.Forms.Label();
			this.DateTimeServiceLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateTimeServiceVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbsLabel
			// 
			this.EhrRus5p7qt9v2nbsLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbsLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbsLabel.Location = new System.Drawing.Point(12, 17);
			this.EhrRus5p7qt9v2nbsLabel.Name = "EhrRus5p7qt9v2nbsLabel";
			this.EhrRus5p7qt9v2nbsLabel.Size = new System.Drawing.Size(184, 13);
			this.EhrRus5p7qt9v2nbsLabel.TabIndex = 0;
			this.EhrRus5p7qt9v2nbsLabel.Text = "Номенклатура медицинских услуг:";
			// 
			// DateTimeServiceLabel
			// 
			this.DateTimeServiceLabel.AutoSize = true;
			this.DateTimeServiceLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateTimeServiceLabel.Location = new System.Drawing.Point(12, 60);
			this.DateTimeServiceLabel.Name = "DateTimeServiceLabel";
			this.DateTimeServiceLabel.Size = new System.Drawing.Size(167, 13);
			this.DateTimeServiceLabel.TabIndex = 2;
			this.DateTimeServiceLabel.Text = "Дата и время оказания услуги:";
			// 
			// EhrRus5p7qt9v2nbsVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus5p7qt9v2nbsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbsVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbsVCLibLinkBox.Location = new System.Drawing.Point(223, 17);
			this.EhrRus5p7qt9v2nbsVCLibLinkBox.Name = "EhrRus5p7qt9v2nbsVCLibLinkBox";
			this.EhrRus5p7qt9v2nbsVCLibLinkBox.Size = new System.Drawing.Size(243, 20);
			this.EhrRus5p7qt9v2nbsVCLibLinkBox.TabIndex = 0;
			// 
			// DateTimeServiceVCLibDateBox
			// 
			this.DateTimeServiceVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DateTimeServiceVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateTimeServiceVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateTimeServiceVCLibDateBox.Location = new System.Drawing.Point(223, 53);
			this.DateTimeServiceVCLibDateBox.Name = "DateTimeServiceVCLibDateBox";
			this.DateTimeServiceVCLibDateBox.Size = new System.Drawing.Size(110, 20);
			this.DateTimeServiceVCLibDateBox.TabIndex = 1;
			// 
			// CdaMedicalServCodingRecForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus5p7qt9v2nbsLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbsVCLibLinkBox);
			this.Controls.Add(this.DateTimeServiceLabel);
			this.Controls.Add(this.DateTimeServiceVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaMedicalServCodingRecForm";
			this.Size = new System.Drawing.Size(490, 112);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox DateTimeServiceVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbsVCLibLinkBox;
		private System.Windows.Forms.Label DateTimeServiceLabel;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbsLabel;
	}
}
