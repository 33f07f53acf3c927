namespace AKUZ.Client
{
	partial class CdaSectionBenefitsVmpsmpForm
	{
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
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRus6le4ngig4cVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(172, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Сведения о льготной категории:";
			// 
			// EhrRus6le4ngig4cVcLibLinkBox
			// 
			this.EhrRus6le4ngig4cVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus6le4ngig4cVcLibLinkBox.EnteredText = "";
			this.EhrRus6le4ngig4cVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
			this.EhrRus6le4ngig4cVcLibLinkBox.Name = "EhrRus6le4ngig4cVcLibLinkBox";
			this.EhrRus6le4ngig4cVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRus6le4ngig4cVcLibLinkBox.TabIndex = 5;
			// 
			// CdaSectionBenefitsVmpsmpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRus6le4ngig4cVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 57);
			this.MinimumSize = new System.Drawing.Size(542, 57);
			this.Name = "CdaSectionBenefitsVmpsmpForm";
			this.Size = new System.Drawing.Size(542, 57);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRus6le4ngig4cVcLibLinkBox;


	}
}
