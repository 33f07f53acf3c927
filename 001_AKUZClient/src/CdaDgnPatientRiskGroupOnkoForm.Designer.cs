namespace AKUZ.Client
{
	partial class CdaDgnPatientRiskGroupOnkoForm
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
			if(disposing && (components != null))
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
			this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
			this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusEhndeh99siLabel
			// 
			this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEhndeh99siLabel.AutoSize = true;
			this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(3, 15);
			this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
			this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(227, 13);
			this.EhrRusEhndeh99siLabel.TabIndex = 2;
			this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников:";
			// 
			// EhrRusBl1q5ar6fuLabel
			// 
			this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
			this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(3, 60);
			this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
			this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(395, 13);
			this.EhrRusBl1q5ar6fuLabel.TabIndex = 4;
			this.EhrRusBl1q5ar6fuLabel.Text = "Интерпретация результатов оценки по клиническим шкалам и опросникам:";
			// 
			// EhrRusEhndeh99siVCLibLinkBox
			// 
			this.EhrRusEhndeh99siVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
			this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(262, 15);
			this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
			this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
			this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusBl1q5ar6fuVCLibLinkBox
			// 
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(413, 60);
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(241, 20);
			this.EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 1;
			// 
			// CdaDgnPatientRiskGroupOnkoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusEhndeh99siLabel);
			this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
			this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
			this.Controls.Add(this.EhrRusBl1q5ar6fuVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(657, 167);
			this.Name = "CdaDgnPatientRiskGroupOnkoForm";
			this.Size = new System.Drawing.Size(657, 167);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

		#endregion
		private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
		private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
	}
}
