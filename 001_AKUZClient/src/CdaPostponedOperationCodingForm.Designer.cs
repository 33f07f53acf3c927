namespace AKUZ.Client
{
	partial class CdaPostponedOperationCodingForm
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
			this.EhrRusE9KQBO3QN3Label = new System.Windows.Forms.Label();
			this.YearOperationLabel = new System.Windows.Forms.Label();
			this.EhrRusE9KQBO3QN3VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.YearOperationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusE9KQBO3QN3Label
			// 
			this.EhrRusE9KQBO3QN3Label.AutoSize = true;
			this.EhrRusE9KQBO3QN3Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusE9KQBO3QN3Label.Location = new System.Drawing.Point(12, 19);
			this.EhrRusE9KQBO3QN3Label.Name = "EhrRusE9KQBO3QN3Label";
			this.EhrRusE9KQBO3QN3Label.Size = new System.Drawing.Size(272, 13);
			this.EhrRusE9KQBO3QN3Label.TabIndex = 2;
			this.EhrRusE9KQBO3QN3Label.Text = "Федеральный справочник хирургических операций:";
			// 
			// YearOperationLabel
			// 
			this.YearOperationLabel.AutoSize = true;
			this.YearOperationLabel.BackColor = System.Drawing.Color.Transparent;
			this.YearOperationLabel.Location = new System.Drawing.Point(12, 43);
			this.YearOperationLabel.Name = "YearOperationLabel";
			this.YearOperationLabel.Size = new System.Drawing.Size(142, 13);
			this.YearOperationLabel.TabIndex = 4;
			this.YearOperationLabel.Text = "Год проведения операции:";
			// 
			// EhrRusE9KQBO3QN3VCLibLinkBox
			// 
			this.EhrRusE9KQBO3QN3VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusE9KQBO3QN3VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusE9KQBO3QN3VCLibLinkBox.EnteredText = "";
			this.EhrRusE9KQBO3QN3VCLibLinkBox.Location = new System.Drawing.Point(309, 19);
			this.EhrRusE9KQBO3QN3VCLibLinkBox.Name = "EhrRusE9KQBO3QN3VCLibLinkBox";
			this.EhrRusE9KQBO3QN3VCLibLinkBox.Size = new System.Drawing.Size(203, 20);
			this.EhrRusE9KQBO3QN3VCLibLinkBox.TabIndex = 0;
			// 
			// YearOperationVCLibDateBox
			// 
			this.YearOperationVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.YearOperationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.YearOperationVCLibDateBox.EditTextInShortDateFromat = true;
			this.YearOperationVCLibDateBox.Location = new System.Drawing.Point(309, 45);
			this.YearOperationVCLibDateBox.Name = "YearOperationVCLibDateBox";
			this.YearOperationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.YearOperationVCLibDateBox.TabIndex = 1;
			// 
			// CdaPostponedOperationCodingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusE9KQBO3QN3Label);
			this.Controls.Add(this.EhrRusE9KQBO3QN3VCLibLinkBox);
			this.Controls.Add(this.YearOperationLabel);
			this.Controls.Add(this.YearOperationVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaPostponedOperationCodingForm";
			this.Size = new System.Drawing.Size(515, 86);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusE9KQBO3QN3VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox YearOperationVCLibDateBox;
		private System.Windows.Forms.Label EhrRusE9KQBO3QN3Label;
		private System.Windows.Forms.Label YearOperationLabel;

	}
}
