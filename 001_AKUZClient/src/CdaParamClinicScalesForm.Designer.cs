namespace AKUZ.Client
{
	partial class CdaParamClinicScalesForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusR5BNFBVEJDLabel = new System.Windows.Forms.Label();
			this.ScaleScLabel = new System.Windows.Forms.Label();
			this.EhrRusR5BNFBVEJDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ScaleScAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusR5BNFBVEJDLabel
			// 
			this.EhrRusR5BNFBVEJDLabel.AutoSize = true;
			this.EhrRusR5BNFBVEJDLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusR5BNFBVEJDLabel.Location = new System.Drawing.Point(3, 19);
			this.EhrRusR5BNFBVEJDLabel.Name = "EhrRusR5BNFBVEJDLabel";
			this.EhrRusR5BNFBVEJDLabel.Size = new System.Drawing.Size(237, 13);
			this.EhrRusR5BNFBVEJDLabel.TabIndex = 2;
			this.EhrRusR5BNFBVEJDLabel.Text = "Параметры клинических шкал и опросников:";
			// 
			// ScaleScLabel
			// 
			this.ScaleScLabel.AutoSize = true;
			this.ScaleScLabel.BackColor = System.Drawing.Color.Transparent;
			this.ScaleScLabel.Location = new System.Drawing.Point(3, 59);
			this.ScaleScLabel.Name = "ScaleScLabel";
			this.ScaleScLabel.Size = new System.Drawing.Size(98, 13);
			this.ScaleScLabel.TabIndex = 4;
			this.ScaleScLabel.Text = "Балльная оценка:";
			// 
			// EhrRusR5BNFBVEJDVCLibLinkBox
			// 
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusR5BNFBVEJDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusR5BNFBVEJDVCLibLinkBox.EnteredText = "";
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Location = new System.Drawing.Point(257, 19);
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Name = "EhrRusR5BNFBVEJDVCLibLinkBox";
			this.EhrRusR5BNFBVEJDVCLibLinkBox.Size = new System.Drawing.Size(213, 20);
			this.EhrRusR5BNFBVEJDVCLibLinkBox.TabIndex = 0;
			// 
			// ScaleScAKUZNumBox
			// 
			this.ScaleScAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ScaleScAKUZNumBox.Editing = false;
			this.ScaleScAKUZNumBox.Location = new System.Drawing.Point(257, 59);
			this.ScaleScAKUZNumBox.MaxValue = new decimal(new int[] {100,
            0,
            0,
            0});
			this.ScaleScAKUZNumBox.MinValue = new decimal(new int[] {0,
            0,
            0,
            0});
			this.ScaleScAKUZNumBox.Name = "ScaleScAKUZNumBox";
			this.ScaleScAKUZNumBox.Size = new System.Drawing.Size(213, 20);
			this.ScaleScAKUZNumBox.TabIndex = 1;
			// 
			// CdaParamClinicScalesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusR5BNFBVEJDLabel);
			this.Controls.Add(this.EhrRusR5BNFBVEJDVCLibLinkBox);
			this.Controls.Add(this.ScaleScLabel);
			this.Controls.Add(this.ScaleScAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaParamClinicScalesForm";
			this.Size = new System.Drawing.Size(478, 92);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ScaleScAKUZNumBox;
		private System.Windows.Forms.Label EhrRusR5BNFBVEJDLabel;
		private System.Windows.Forms.Label ScaleScLabel;

	}
}
