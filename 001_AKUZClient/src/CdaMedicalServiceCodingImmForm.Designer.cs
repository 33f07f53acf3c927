namespace AKUZ.Client
{
	partial class CdaMedicalServiceCodingImmForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DateServiceVCLibDateBox;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label DateServiceLabel;
		private PriteTra.UI.VCLibDateBox TimeServiceVCLibDateBox;
		
AKUZ.Entities.CDA_MEDICAL_SERVICE_CODING_IMM CdaMedicalServiceCodingImm
		{
			get { return (AKUZ.Entities.CDA_MEDICAL_SERVICE_CODING_IMM)DataObjectAtPath; }
		}		
	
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
            this.DateServiceLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateServiceVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeServiceVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // DateServiceLabel
            // 
            this.DateServiceLabel.AutoSize = true;
            this.DateServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateServiceLabel.Location = new System.Drawing.Point(12, 60);
            this.DateServiceLabel.Name = "DateServiceLabel";
            this.DateServiceLabel.Size = new System.Drawing.Size(167, 13);
            this.DateServiceLabel.TabIndex = 2;
            this.DateServiceLabel.Text = "Дата и время оказания услуги:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(15, 31);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.MinimumSize = new System.Drawing.Size(250, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // DateServiceVCLibDateBox
            // 
            this.DateServiceVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateServiceVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateServiceVCLibDateBox.Location = new System.Drawing.Point(15, 85);
            this.DateServiceVCLibDateBox.Name = "DateServiceVCLibDateBox";
            this.DateServiceVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateServiceVCLibDateBox.TabIndex = 3;
            // 
            // TimeServiceVCLibDateBox
            // 
            this.TimeServiceVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeServiceVCLibDateBox.ButtonVisible = false;
            this.TimeServiceVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeServiceVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeServiceVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeServiceVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeServiceVCLibDateBox.Location = new System.Drawing.Point(153, 85);
            this.TimeServiceVCLibDateBox.Name = "TimeServiceVCLibDateBox";
            this.TimeServiceVCLibDateBox.Size = new System.Drawing.Size(112, 20);
            this.TimeServiceVCLibDateBox.TabIndex = 6;
            // 
            // CdaMedicalServiceCodingImmForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeServiceVCLibDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.DateServiceLabel);
            this.Controls.Add(this.DateServiceVCLibDateBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "CdaMedicalServiceCodingImmForm";
            this.Size = new System.Drawing.Size(275, 115);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
