namespace AKUZ.Client
{
	partial class VimisSectionVimisInstrumentalInformationForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimisSectionVimisInstrumentalInformationForm));
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.EhrRusMas7Stea9TLabel = new System.Windows.Forms.Label();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMas7Stea9TVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(10, 12);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 4;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // EhrRusMas7Stea9TLabel
            // 
            this.EhrRusMas7Stea9TLabel.AutoSize = true;
            this.EhrRusMas7Stea9TLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMas7Stea9TLabel.Location = new System.Drawing.Point(10, 37);
            this.EhrRusMas7Stea9TLabel.Name = "EhrRusMas7Stea9TLabel";
            this.EhrRusMas7Stea9TLabel.Size = new System.Drawing.Size(136, 13);
            this.EhrRusMas7Stea9TLabel.TabIndex = 6;
            this.EhrRusMas7Stea9TLabel.Text = "BI-RADS классификация:";
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(238, 12);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusMas7Stea9TVCLibLinkBox
            // 
            this.EhrRusMas7Stea9TVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMas7Stea9TVCLibLinkBox.EnteredText = "";
            this.EhrRusMas7Stea9TVCLibLinkBox.Location = new System.Drawing.Point(238, 37);
            this.EhrRusMas7Stea9TVCLibLinkBox.Name = "EhrRusMas7Stea9TVCLibLinkBox";
            this.EhrRusMas7Stea9TVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMas7Stea9TVCLibLinkBox.TabIndex = 7;
            // 
            // VimisSectionVimisInstrumentalInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.EhrRusMas7Stea9TLabel);
            this.Controls.Add(this.EhrRusMas7Stea9TVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(471, 67);
            this.MinimumSize = new System.Drawing.Size(471, 67);
            this.Name = "VimisSectionVimisInstrumentalInformationForm";
            this.Size = new System.Drawing.Size(471, 67);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusMas7Stea9TVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label EhrRusMas7Stea9TLabel;
	}
}
