namespace AKUZ.Client
{
	partial class CdaAboutdeathLinkDiagnosisForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaAboutdeathLinkDiagnosisForm));
			System.Windows.Forms.Label CdaClinicalScaleInfoLabel = new System.Windows.Forms.Label();
			this.CdaClinicalScaleInfoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			System.Windows.Forms.Label DateMeasureLabel = new System.Windows.Forms.Label();
			this.DateMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			System.Windows.Forms.Label EhrRusR5BNFBVEJDLabel = new System.Windows.Forms.Label();
			this.EhrRusR5BNFBVEJDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			//
			// CdaClinicalScaleInfoLabel
			//
			CdaClinicalScaleInfoLabel.AutoSize = true;
			CdaClinicalScaleInfoLabel.Location = new System.Drawing.Point(12, 10);
			CdaClinicalScaleInfoLabel.Name = "CdaClinicalScaleInfoLabel";
			CdaClinicalScaleInfoLabel.Size = new System.Drawing.Size(124, 20);
			CdaClinicalScaleInfoLabel.TabIndex = 0;
			CdaClinicalScaleInfoLabel.Text = "Сведения о расчете клинической шкалы или опросника:";


			//
			// CdaClinicalScaleInfoVCLibLinkBox
			//
			this.CdaClinicalScaleInfoVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
			this.CdaClinicalScaleInfoVCLibLinkBox.Name = "CdaClinicalScaleInfoVCLibLinkBox";
			this.CdaClinicalScaleInfoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.CdaClinicalScaleInfoVCLibLinkBox.TabIndex = 1;
			//
			// DateMeasureLabel
			//
			DateMeasureLabel.AutoSize = true;
			DateMeasureLabel.Location = new System.Drawing.Point(12, 35);
			DateMeasureLabel.Name = "DateMeasureLabel";
			DateMeasureLabel.Size = new System.Drawing.Size(124, 20);
			DateMeasureLabel.TabIndex = 2;
			DateMeasureLabel.Text = "Дата измерения:";
			//
			// DateMeasureVCLibDateBox
			//
			this.DateMeasureVCLibDateBox.DataObject = null;
			this.DateMeasureVCLibDateBox.Editing = true;
			this.DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateMeasureVCLibDateBox.Location = new System.Drawing.Point(240, 35);
			this.DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
			this.DateMeasureVCLibDateBox.ParentControl = null;
			this.DateMeasureVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateMeasureVCLibDateBox.TabIndex = 3;
			//
			// EhrRusR5BNFBVEJDLabel
			//
			EhrRusR5BNFBVEJDLabel.AutoSize = true;
			EhrRusR5BNFBVEJDLabel.Location = new System.Drawing.Point(12, 60);
			EhrRusR5BNFBVEJDLabel.Name = "EhrRusR5BNFBVEJDLabel";
			EhrRusR5BNFBVEJDLabel.Size = new System.Drawing.Size(124, 20);
			EhrRusR5BNFBVEJDLabel.TabIndex = 4;
			EhrRusR5BNFBVEJDLabel.Text = "Параметры клинических шкал и опросников:";

			//
			// EhrRusR5BNFBVEJDVCLibLinkBox
			//
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Location = new System.Drawing.Point(240, 60);
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Name = "EhrRusR5BNFBVEJDVCLibLinkBox";
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusR5BNFBVEJDVCLibLinkBox.TabIndex = 5;

			//
			// CdaAboutdeathLinkDiagnosisForm
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(CdaClinicalScaleInfoLabel);
			this.Controls.Add(this.CdaClinicalScaleInfoVCLibLinkBox);
			this.Controls.Add(DateMeasureLabel);
			this.Controls.Add(this.DateMeasureVCLibDateBox);
			this.Controls.Add(EhrRusR5BNFBVEJDLabel);
			this.Controls.Add(this.EhrRusR5BNFBVEJDVCLibLinkBox);
			this.Name = "CdaAboutdeathLinkDiagnosisForm";
			this.Size = new System.Drawing.Size(490, 110);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.VCLibLinkBox CdaClinicalScaleInfoVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DateMeasureVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDVCLibLinkBox;


		#endregion
	}
}
