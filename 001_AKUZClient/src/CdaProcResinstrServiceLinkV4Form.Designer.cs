namespace AKUZ.Client
{
	partial class CdaProcResinstrServiceLinkV4Form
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
			if(disposing && (components != null))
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
			this.ServiceDateTimeLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ServiceDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 23);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(182, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
			this.EhrRus5p7qt9v2nbLabel.Text = "Инструментальное исследование:";
			// 
			// ServiceDateTimeLabel
			// 
			this.ServiceDateTimeLabel.AutoSize = true;
			this.ServiceDateTimeLabel.Location = new System.Drawing.Point(12, 48);
			this.ServiceDateTimeLabel.Name = "ServiceDateTimeLabel";
			this.ServiceDateTimeLabel.Size = new System.Drawing.Size(167, 13);
			this.ServiceDateTimeLabel.TabIndex = 4;
			this.ServiceDateTimeLabel.Text = "Дата и время оказания услуги:";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 19);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
			// 
			// ServiceDateTimeVCLibDateBox
			// 
			this.ServiceDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ServiceDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ServiceDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 44);
			this.ServiceDateTimeVCLibDateBox.Name = "ServiceDateTimeVCLibDateBox";
			this.ServiceDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ServiceDateTimeVCLibDateBox.TabIndex = 5;
			// 
			// CdaProcResinstrServiceLinkV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.ServiceDateTimeLabel);
			this.Controls.Add(this.ServiceDateTimeVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 79);
			this.MinimumSize = new System.Drawing.Size(490, 79);
			this.Name = "CdaProcResinstrServiceLinkV4Form";
			this.Size = new System.Drawing.Size(490, 79);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ServiceDateTimeVCLibDateBox;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label ServiceDateTimeLabel;
		#endregion
	}
}
