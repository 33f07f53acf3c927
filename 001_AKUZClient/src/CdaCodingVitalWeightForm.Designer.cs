namespace AKUZ.Client
{
	partial class CdaCodingVitalWeightForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
		private PriteTra.UI.DbcTextBox BodyWeightDbcTextBox;
		private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
		private System.Windows.Forms.Label BodyWeightLabel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
			this.BodyWeightLabel = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BodyWeightDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus672CB5S1Q8Label
			// 
			this.EhrRus672CB5S1Q8Label.AutoSize = true;
			this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(12, 19);
			this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
			this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(126, 13);
			this.EhrRus672CB5S1Q8Label.TabIndex = 2;
			this.EhrRus672CB5S1Q8Label.Text = "Витальные параметры:";
			// 
			// BodyWeightLabel
			// 
			this.BodyWeightLabel.AutoSize = true;
			this.BodyWeightLabel.BackColor = System.Drawing.Color.Transparent;
			this.BodyWeightLabel.Location = new System.Drawing.Point(12, 60);
			this.BodyWeightLabel.Name = "BodyWeightLabel";
			this.BodyWeightLabel.Size = new System.Drawing.Size(69, 13);
			this.BodyWeightLabel.TabIndex = 4;
			this.BodyWeightLabel.Text = "Масса тела:";
			// 
			// EhrRus672CB5S1Q8VCLibLinkBox
			// 
			this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(240, 19);
			this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 0;
			// 
			// BodyWeightDbcTextBox
			// 
			this.BodyWeightDbcTextBox.Location = new System.Drawing.Point(240, 60);
			this.BodyWeightDbcTextBox.Name = "BodyWeightDbcTextBox";
			this.BodyWeightDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.BodyWeightDbcTextBox.TabIndex = 1;
			// 
			// CdaCodingVitalWeightForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus672CB5S1Q8Label);
			this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
			this.Controls.Add(this.BodyWeightLabel);
			this.Controls.Add(this.BodyWeightDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Name = "CdaCodingVitalWeightForm";
			this.Size = new System.Drawing.Size(490, 110);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
