namespace AKUZ.Client
{
	partial class CdaImmunbioldrugMedcertificateForm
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
			this.EhrRusJopjk8kmtjLabel = new System.Windows.Forms.Label();
			this.IntroductionDateLabel = new System.Windows.Forms.Label();
			this.EhrRusJopjk8kmtjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IntroductionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusEjqdjjqaqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusEjqdjjqaqjLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusJopjk8kmtjLabel
			// 
			this.EhrRusJopjk8kmtjLabel.AutoSize = true;
			this.EhrRusJopjk8kmtjLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJopjk8kmtjLabel.Location = new System.Drawing.Point(3, 3);
			this.EhrRusJopjk8kmtjLabel.Name = "EhrRusJopjk8kmtjLabel";
			this.EhrRusJopjk8kmtjLabel.Size = new System.Drawing.Size(208, 13);
			this.EhrRusJopjk8kmtjLabel.TabIndex = 4;
			this.EhrRusJopjk8kmtjLabel.Text = "Тип иммунобиологического препарата:";
			// 
			// IntroductionDateLabel
			// 
			this.IntroductionDateLabel.AutoSize = true;
			this.IntroductionDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IntroductionDateLabel.Location = new System.Drawing.Point(3, 28);
			this.IntroductionDateLabel.Name = "IntroductionDateLabel";
			this.IntroductionDateLabel.Size = new System.Drawing.Size(143, 13);
			this.IntroductionDateLabel.TabIndex = 6;
			this.IntroductionDateLabel.Text = "Дата введения препарата:";
			// 
			// EhrRusJopjk8kmtjVCLibLinkBox
			// 
			this.EhrRusJopjk8kmtjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusJopjk8kmtjVCLibLinkBox.EnteredText = "";
			this.EhrRusJopjk8kmtjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusJopjk8kmtjVCLibLinkBox.Location = new System.Drawing.Point(234, 3);
			this.EhrRusJopjk8kmtjVCLibLinkBox.Name = "EhrRusJopjk8kmtjVCLibLinkBox";
			this.EhrRusJopjk8kmtjVCLibLinkBox.Size = new System.Drawing.Size(383, 20);
			this.EhrRusJopjk8kmtjVCLibLinkBox.TabIndex = 0;
			// 
			// IntroductionDateVCLibDateBox
			// 
			this.IntroductionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IntroductionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IntroductionDateVCLibDateBox.Location = new System.Drawing.Point(234, 29);
			this.IntroductionDateVCLibDateBox.Name = "IntroductionDateVCLibDateBox";
			this.IntroductionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IntroductionDateVCLibDateBox.TabIndex = 1;
			// 
			// EhrRusEjqdjjqaqjVCLibLinkBox
			// 
			this.EhrRusEjqdjjqaqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEjqdjjqaqjVCLibLinkBox.EnteredText = "";
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Location = new System.Drawing.Point(234, 53);
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Name = "EhrRusEjqdjjqaqjVCLibLinkBox";
			this.EhrRusEjqdjjqaqjVCLibLinkBox.Size = new System.Drawing.Size(383, 20);
			this.EhrRusEjqdjjqaqjVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusEjqdjjqaqjLabel
			// 
			this.EhrRusEjqdjjqaqjLabel.AutoSize = true;
			this.EhrRusEjqdjjqaqjLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEjqdjjqaqjLabel.Location = new System.Drawing.Point(3, 53);
			this.EhrRusEjqdjjqaqjLabel.Name = "EhrRusEjqdjjqaqjLabel";
			this.EhrRusEjqdjjqaqjLabel.Size = new System.Drawing.Size(177, 13);
			this.EhrRusEjqdjjqaqjLabel.TabIndex = 8;
			this.EhrRusEjqdjjqaqjLabel.Text = "Иммунобиологический препарат:";
			// 
			// CdaImmunbioldrugMedcertificateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusJopjk8kmtjLabel);
			this.Controls.Add(this.EhrRusJopjk8kmtjVCLibLinkBox);
			this.Controls.Add(this.IntroductionDateLabel);
			this.Controls.Add(this.IntroductionDateVCLibDateBox);
			this.Controls.Add(this.EhrRusEjqdjjqaqjLabel);
			this.Controls.Add(this.EhrRusEjqdjjqaqjVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(620, 84);
			this.MinimumSize = new System.Drawing.Size(620, 84);
			this.Name = "CdaSectionImmVacCertMedcertificateForm";
			this.Size = new System.Drawing.Size(620, 84);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private PriteTra.UI.VCLibLinkBox EhrRusJopjk8kmtjVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox IntroductionDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusEjqdjjqaqjVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusJopjk8kmtjLabel;
		private System.Windows.Forms.Label IntroductionDateLabel;
		private System.Windows.Forms.Label EhrRusEjqdjjqaqjLabel;
	}
}
