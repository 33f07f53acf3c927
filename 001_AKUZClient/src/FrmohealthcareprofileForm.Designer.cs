namespace AKUZ.Client
{
    partial class FrmohealthcareprofileForm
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
            this.EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusBo2nf8pt7nLabel
            // 
            this.EhrRusBo2nf8pt7nLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point(12, 7);
            this.EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
            this.EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size(194, 15);
            this.EhrRusBo2nf8pt7nLabel.TabIndex = 0;
            this.EhrRusBo2nf8pt7nLabel.Text = "Профили медицинской помощи:";
            // 
            // EhrRusBo2nf8pt7nVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBo2nf8pt7nVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Location = new System.Drawing.Point(15, 28);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Name = "EhrRusBo2nf8pt7nVCLibLinkBox";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.TabIndex = 1;
            // 
            // FrmohealthcareprofileForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EhrRusBo2nf8pt7nLabel);
            this.Controls.Add(this.EhrRusBo2nf8pt7nVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(532, 69);
            this.MinimumSize = new System.Drawing.Size(532, 69);
            this.Name = "FrmohealthcareprofileForm";
            this.Size = new System.Drawing.Size(425, 55);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusBo2nf8pt7nLabel;
	}
}
