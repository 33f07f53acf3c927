namespace AKUZ.Client
{
	partial class InabilityRestrictionForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InabilityRestrictionForm));
			this.label6 = new System.Windows.Forms.Label();
			this.RestrictionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DegreeLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ForecastLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 11);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(76, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Ограничение:";
			// 
			// RestrictionLinkBox
			// 
			this.RestrictionLinkBox.EnteredText = "";
			this.RestrictionLinkBox.Location = new System.Drawing.Point( 137, 9 );
			this.RestrictionLinkBox.Name = "RestrictionLinkBox";
			this.RestrictionLinkBox.Size = new System.Drawing.Size( 294, 20 );
			this.RestrictionLinkBox.TabIndex = 1;
			// 
			// DegreeLinkBox
			// 
			this.DegreeLinkBox.EnteredText = "";
			this.DegreeLinkBox.Location = new System.Drawing.Point(137, 35);
			this.DegreeLinkBox.Name = "DegreeLinkBox";
			this.DegreeLinkBox.Size = new System.Drawing.Size(294, 20);
			this.DegreeLinkBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(97, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Степень тяжести:";
			// 
			// ForecastLinkBox
			// 
			this.ForecastLinkBox.EnteredText = "";
			this.ForecastLinkBox.Location = new System.Drawing.Point(137, 61);
			this.ForecastLinkBox.Name = "ForecastLinkBox";
			this.ForecastLinkBox.Size = new System.Drawing.Size(294, 20);
			this.ForecastLinkBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Прогноз:";
			// 
			// InabilityRestrictionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ForecastLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DegreeLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RestrictionLinkBox);
			this.Controls.Add(this.label6);
			this.Name = "InabilityRestrictionForm";
			this.Size = new System.Drawing.Size(465, 101);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibLinkBox RestrictionLinkBox;
		private PriteTra.UI.VCLibLinkBox DegreeLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox ForecastLinkBox;
		private System.Windows.Forms.Label label2;
	}
}
