namespace AKUZ.Client
{
	partial class CdaDgnRefinementMethodConfirmDiagnosisOnkoForm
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
			this.CdaDgnConfirmationMethodOnkoLabel = new System.Windows.Forms.Label();
			this.EhrRus70Q7OR4T28Label = new System.Windows.Forms.Label();
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus70Q7OR4T28VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDgnConfirmationMethodOnkoLabel
			// 
			this.CdaDgnConfirmationMethodOnkoLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDgnConfirmationMethodOnkoLabel.AutoSize = true;
			this.CdaDgnConfirmationMethodOnkoLabel.Location = new System.Drawing.Point(12, 10);
			this.CdaDgnConfirmationMethodOnkoLabel.Name = "CdaDgnConfirmationMethodOnkoLabel";
			this.CdaDgnConfirmationMethodOnkoLabel.Size = new System.Drawing.Size(174, 13);
			this.CdaDgnConfirmationMethodOnkoLabel.TabIndex = 0;
			this.CdaDgnConfirmationMethodOnkoLabel.Text = "Метод подтверждения диагноза:";
			// 
			// EhrRus70Q7OR4T28Label
			// 
			this.EhrRus70Q7OR4T28Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus70Q7OR4T28Label.AutoSize = true;
			this.EhrRus70Q7OR4T28Label.Location = new System.Drawing.Point(12, 35);
			this.EhrRus70Q7OR4T28Label.Name = "EhrRus70Q7OR4T28Label";
			this.EhrRus70Q7OR4T28Label.Size = new System.Drawing.Size(488, 13);
			this.EhrRus70Q7OR4T28Label.TabIndex = 2;
			this.EhrRus70Q7OR4T28Label.Text = "Федеральный справочник лабораторных исследований. Группы лабораторных исследовани" +
    "й:";
			// 
			// CdaDgnConfirmationMethodOnkoVCLibLinkBox
			// 
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox.EnteredText = "";
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox.Name = "CdaDgnConfirmationMethodOnkoVCLibLinkBox";
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.CdaDgnConfirmationMethodOnkoVCLibLinkBox.TabIndex = 0;
			// 
			// EhrRus70Q7OR4T28VCLibLinkBox
			// 
			this.EhrRus70Q7OR4T28VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.EhrRus70Q7OR4T28VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus70Q7OR4T28VCLibLinkBox.EnteredText = "";
			this.EhrRus70Q7OR4T28VCLibLinkBox.Location = new System.Drawing.Point(15, 51);
			this.EhrRus70Q7OR4T28VCLibLinkBox.Name = "EhrRus70Q7OR4T28VCLibLinkBox";
			this.EhrRus70Q7OR4T28VCLibLinkBox.Size = new System.Drawing.Size(485, 20);
			this.EhrRus70Q7OR4T28VCLibLinkBox.TabIndex = 1;
			// 
			// CdaDgnRefinementMethodConfirmDiagnosisOnkoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
 								this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
 			this.Controls.Add(this.CdaDgnConfirmationMethodOnkoLabel);
			this.Controls.Add(this.CdaDgnConfirmationMethodOnkoVCLibLinkBox);
			this.Controls.Add(this.EhrRus70Q7OR4T28Label);
			this.Controls.Add(this.EhrRus70Q7OR4T28VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(632, 143);
			this.Name = "CdaDgnRefinementMethodConfirmDiagnosisOnkoForm";
			this.Size = new System.Drawing.Size(632, 143);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

		#endregion
		private PriteTra.UI.VCLibLinkBox CdaDgnConfirmationMethodOnkoVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus70Q7OR4T28VCLibLinkBox;
		private System.Windows.Forms.Label CdaDgnConfirmationMethodOnkoLabel;
		private System.Windows.Forms.Label EhrRus70Q7OR4T28Label;
	}
}
