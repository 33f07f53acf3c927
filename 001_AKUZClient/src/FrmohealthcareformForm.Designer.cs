namespace AKUZ.Client
{
    partial class FrmohealthcareformForm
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
            this.EhrRusPrk470Label = new System.Windows.Forms.Label();
            this.EhrRusPrk470VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusPrk470Label
            // 
            this.EhrRusPrk470Label.AutoSize = true;
            this.EhrRusPrk470Label.Location = new System.Drawing.Point(12, 10);
            this.EhrRusPrk470Label.Name = "EhrRusPrk470Label";
            this.EhrRusPrk470Label.Size = new System.Drawing.Size(215, 13);
            this.EhrRusPrk470Label.TabIndex = 0;
            this.EhrRusPrk470Label.Text = "Формы оказания медицинской помощи:";
            // 
            // EhrRusPrk470VCLibLinkBox
            // 
            this.EhrRusPrk470VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk470VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk470VCLibLinkBox.Location = new System.Drawing.Point(15, 31);
            this.EhrRusPrk470VCLibLinkBox.Name = "EhrRusPrk470VCLibLinkBox";
            this.EhrRusPrk470VCLibLinkBox.Size = new System.Drawing.Size(453, 20);
            this.EhrRusPrk470VCLibLinkBox.TabIndex = 1;
            // 
            // FrmohealthcareformForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EhrRusPrk470Label);
            this.Controls.Add(this.EhrRusPrk470VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 66);
            this.MinimumSize = new System.Drawing.Size(490, 66);
            this.Name = "FrmohealthcareformForm";
            this.Size = new System.Drawing.Size(490, 66);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private PriteTra.UI.VCLibLinkBox EhrRusPrk470VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusPrk470Label;
	}
}
