namespace AKUZ.Client
{
	partial class CdaPreviousBloodTransfusionsForm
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
      this.DateTransfusionLabel = new System.Windows.Forms.Label();
      this.EhrRus39CQBH3PULLabel = new System.Windows.Forms.Label();
      this.DateTransfusionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EhrRus39CQBH3PULVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DateTransfusionLabel
      // 
      this.DateTransfusionLabel.AutoSize = true;
      this.DateTransfusionLabel.BackColor = System.Drawing.Color.Transparent;
      this.DateTransfusionLabel.Location = new System.Drawing.Point(12, 10);
      this.DateTransfusionLabel.Name = "DateTransfusionLabel";
      this.DateTransfusionLabel.Size = new System.Drawing.Size(232, 13);
      this.DateTransfusionLabel.TabIndex = 2;
      this.DateTransfusionLabel.Text = "Дата переливания крови и ее компонентов:";
      // 
      // EhrRus39CQBH3PULLabel
      // 
      this.EhrRus39CQBH3PULLabel.AutoSize = true;
      this.EhrRus39CQBH3PULLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus39CQBH3PULLabel.Location = new System.Drawing.Point(12, 46);
      this.EhrRus39CQBH3PULLabel.Name = "EhrRus39CQBH3PULLabel";
      this.EhrRus39CQBH3PULLabel.Size = new System.Drawing.Size(107, 13);
      this.EhrRus39CQBH3PULLabel.TabIndex = 4;
      this.EhrRus39CQBH3PULLabel.Text = "Компоненты крови:";
      // 
      // DateTransfusionVCLibDateBox
      // 
      this.DateTransfusionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateTransfusionVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateTransfusionVCLibDateBox.Location = new System.Drawing.Point(275, 10);
      this.DateTransfusionVCLibDateBox.Name = "DateTransfusionVCLibDateBox";
      this.DateTransfusionVCLibDateBox.Size = new System.Drawing.Size(199, 20);
      this.DateTransfusionVCLibDateBox.TabIndex = 0;
      // 
      // EhrRus39CQBH3PULVCLibLinkBox
      // 
      this.EhrRus39CQBH3PULVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus39CQBH3PULVCLibLinkBox.EnteredText = "";
      this.EhrRus39CQBH3PULVCLibLinkBox.Location = new System.Drawing.Point(275, 46);
      this.EhrRus39CQBH3PULVCLibLinkBox.Name = "EhrRus39CQBH3PULVCLibLinkBox";
      this.EhrRus39CQBH3PULVCLibLinkBox.Size = new System.Drawing.Size(199, 20);
      this.EhrRus39CQBH3PULVCLibLinkBox.TabIndex = 1;
      // 
      // CdaPreviousBloodTransfusionsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaPreviousBloodTransfusionsForm";
      this.Size = new System.Drawing.Size(490, 89);
      this.Controls.Add(this.DateTransfusionLabel);
      this.Controls.Add(this.DateTransfusionVCLibDateBox);
      this.Controls.Add(this.EhrRus39CQBH3PULLabel);
      this.Controls.Add(this.EhrRus39CQBH3PULVCLibLinkBox);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		#endregion
    
    private PriteTra.UI.VCLibDateBox DateTransfusionVCLibDateBox;
    private PriteTra.UI.VCLibLinkBox EhrRus39CQBH3PULVCLibLinkBox;
    private System.Windows.Forms.Label DateTransfusionLabel;
    private System.Windows.Forms.Label EhrRus39CQBH3PULLabel;
	}
}
